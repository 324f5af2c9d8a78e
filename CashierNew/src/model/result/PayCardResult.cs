/*
 * Groups what a card payment involves: discount parameters, the card, the member's info and a
 * payment-type string. Every field stays null until a caller assigns it.
 */
using CashierNew.application.model.data;

namespace CashierNew.application.model.result
{
    public class PayCardResult
    {
        private DiscountParams discountParams;
        private CardData cardData;
        private MemberInfo memberInfo;
        private string payType;

        public DiscountParams DiscountParams { get => discountParams; set => discountParams = value; }
        public CardData CardData { get => cardData; set => cardData = value; }
        public MemberInfo MemberInfo { get => memberInfo; set => memberInfo = value; }
        public string PayType { get => payType; set => payType = value; }
    }
}
