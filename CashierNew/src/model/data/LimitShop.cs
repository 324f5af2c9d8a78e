/*
 * Defines two small restriction records: LimitShop, a shop id and name, and LimitUseTime, a week
 * and time pair. MemberCouponsData keeps lists of both.
 */
namespace CashierNew.application.model.data
{
    /// <summary>
    /// 门店信息
    /// </summary>
    public class LimitShop
    {
        /// <summary>
        /// Shop id is a string here, while MemberPointData stores its shop id as Int64.
        /// </summary>
        private string shopId;

        public string ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }

        private string shopName;

        public string ShopName
        {
            get { return shopName; }
            set { shopName = value; }
        }
    }

    /// <summary>
    /// 可使用时间
    /// </summary>
    public class LimitUseTime
    {
        /// <summary>
        /// Week and Time are free text; no parsing or validation happens here.
        /// </summary>
        private string week;

        public string Week
        {
            get { return week; }
            set { week = value; }
        }

        private string time;

        public string Time
        {
            get { return time; }
            set { time = value; }
        }
    }
}
