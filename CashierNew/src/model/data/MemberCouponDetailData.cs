/*
 * Pairs a decimal discount with a text string; decimal keeps base-ten fractions such as 0.1 exact,
 * unlike double.
 */
namespace CashierNew.application.model.data
{
    public class MemberCouponDetailData
    {
        private decimal discount;

        private string text;

        public decimal Discount { get => discount; set => discount = value; }
        public string Text { get => text; set => text = value; }
    }
}
