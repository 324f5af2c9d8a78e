namespace CashierNew.application.model.data
{
    /// <summary>
    /// A customer reminder linked to an order by OrderId. IsRead uses 0 for unread and 1 for read.
    /// </summary>
    public class RemindData
    {
        /// <summary>
        /// 商品已读状态:0-未读,1-已读
        /// </summary>
        private int isRead;

        /// <summary>
        /// 提醒模块
        /// </summary>
        private string module;

        /// <summary>
        /// 订单id
        /// </summary>
        private long orderId;

        /// <summary>
        /// 提醒记录主键
        /// </summary>
        private long remindId;

        /// <summary>
        /// 提醒时间
        /// </summary>
        private string remindTime;

        /// <summary>
        /// 回复提醒时间
        /// </summary>
        private string replyTime;

        /// <summary>
        /// 商品已读状态:0-未读,1-已读
        /// </summary>
        public int IsRead { get => isRead; set => isRead = value; }

        /// <summary>
        /// 提醒模块
        /// </summary>
        public string Module { get => module; set => module = value; }

        /// <summary>
        /// 订单id
        /// </summary>
        public long OrderId { get => orderId; set => orderId = value; }

        /// <summary>
        /// 提醒记录主键
        /// </summary>
        public long RemindId { get => remindId; set => remindId = value; }

        /// <summary>
        /// 提醒时间
        /// </summary>
        public string RemindTime { get => remindTime; set => remindTime = value; }

        /// <summary>
        /// 回复提醒时间
        /// </summary>
        public string ReplyTime { get => replyTime; set => replyTime = value; }
    }
}
