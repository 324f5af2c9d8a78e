/*
 * Carries two order counts as ints that start at 0, so a count never filled in reads as zero.
 */
namespace CashierNew.application.model.data
{
    /// <summary>
    /// 预约订单状态数量
    /// </summary>
    public class ReserveStatusCountData
    {
        /// <summary>
        /// 服务中订单数
        /// </summary>
        private int s1 = 0;

        /// <summary>
        /// 已完成订单数
        /// </summary>
        private int s2 = 0;

        /// <summary>
        /// Pass-through to s1 with no bounds check; negatives are stored as given.
        /// </summary>
        public int S1
        {
            get { return s1; }
            set { s1 = value; }
        }
        public int S2
        {
            get { return s2; }
            set { s2 = value; }
        }

        /// <summary>
        /// 预约订单状态数量
        /// </summary>
        public ReserveStatusCountData()
        {
        }
    }
}
