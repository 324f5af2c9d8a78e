/*
 * Records one gift as a reference to a member coupon entry or a times-card entry, along with a
 * coupon count.
 */
namespace CashierNew.application.model.data
{
    //赠送记录记录的数据结构
    public class GiftData
    {
        /// <summary>
        /// Starts at 1, so a gift whose count is never set counts as one. Both entry properties can
        /// be set at once; nothing here chooses between them.
        /// </summary>
        private int couponNumber=1;//兑换券兑换个数 兑换储值卡为0
        private MemberCouponsData memberCouponsData; //兑换储值卡卡券记录 

        public MemberCouponsData MemberCouponsData
        {
            get { return memberCouponsData; }
            set { memberCouponsData = value; }
        }
        private TimesCardData timesCardData;//兑换商品记录

        public TimesCardData TimesCardData
        {
            get { return timesCardData; }
            set { timesCardData = value; }
        }

        public int CouponNumber
        {
            get { return couponNumber; }
            set { couponNumber = value; }
        }
    }
}
