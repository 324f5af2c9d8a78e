/*
 * Gathers delivery details for one order: the delivery system name, the rider's name and phone, a
 * start time, and two statuses, each with a text form where one exists. Times and the phone stay
 * raw strings and the statuses stay ints, with no parsing or range checks, so values are returned
 * exactly as stored.
 */
namespace CashierNew.application.model.data
{
    public class DeliverInfo
    {
        private string deliverySysName;
        private string riderName;
        private string riderPhone;
        /// <summary>
        /// 配送开始时间
        /// </summary>
        private string createTime;
        /// <summary>
        /// Text form of the rider status, stored apart from DriverStatus; nothing here keeps the
        /// two in step.
        /// </summary>
        private string driverStatusText;
        /// <summary>
        /// 新版外卖订单状态  11-商家已接单《1.0外卖使用老状态》，2-商家已配送，3-平台已妥投，4-用户已领取
        /// </summary>
        private int orderStatus;
        /// <summary>
        /// 配送员状态
        /// </summary>
        private int driverStatus;

        public string CreateTime { get => createTime; set => createTime = value; }
        public string DeliverySysName { get => deliverySysName; set => deliverySysName = value; }
        public int DriverStatus { get => driverStatus; set => driverStatus = value; }
        public string DriverStatusText { get => driverStatusText; set => driverStatusText = value; }
        public int OrderStatus { get => orderStatus; set => orderStatus = value; }
        public string RiderName { get => riderName; set => riderName = value; }
        public string RiderPhone { get => riderPhone; set => riderPhone = value; }
    }
}
