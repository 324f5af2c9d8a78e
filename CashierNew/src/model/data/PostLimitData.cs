namespace CashierNew.application.model.data
{
    /// <summary>
    /// 用户操作数据
    /// </summary>
    public class PostLimitData
    {
        /// <summary>
        /// 时间戳
        /// </summary>
        private long currentTimeMillis;

        /// <summary>
        /// 次数
        /// </summary>
        private int count;

        /// <summary>
        /// 次数
        /// </summary>
        public int Count { get => count; set => count = value; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public long CurrentTimeMillis { get => currentTimeMillis; set => currentTimeMillis = value; }

        /// <summary>
        /// 计数
        /// </summary>
        public void AddCount()
        {
            count++;
        }
    }
}
