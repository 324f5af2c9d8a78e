/*
 * Holds one card's title together with its original and remaining counts.
 */
namespace CashierNew.application.model.data
{
    /// <summary>
    /// 计次卡办卡使用情况
    /// </summary>
    public class MeasuredCardUseStatus
    {
        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private int originTimes;

        public int OriginTimes
        {
            get { return originTimes; }
            set { originTimes = value; }
        }

        /// <summary>
        /// RemainTimes is stored apart from OriginTimes; nothing here keeps it within 0 to
        /// OriginTimes or derives one from the other.
        /// </summary>
        private int remainTimes;

        public int RemainTimes
        {
            get { return remainTimes; }
            set { remainTimes = value; }
        }
    }
}
