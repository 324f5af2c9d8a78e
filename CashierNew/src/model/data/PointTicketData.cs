namespace CashierNew.application.model.data
{
    /// <summary>
    /// 积分小票信息
    /// </summary>
    public class PointTicketData
    {
        /// <summary>
        /// 小票连接
        /// </summary>
        private string ticketUrl;

        /// <summary>
        /// 是否打印积分小票，点击打印小票之后会更新为1
        /// </summary>
        private int isPrint;

        /// <summary>
        /// 小票连接
        /// </summary>
        public string TicketUrl { get => ticketUrl; set => ticketUrl = value; }

        /// <summary>
        /// 是否打印积分小票，点击打印小票之后会更新为1
        /// </summary>
        public int IsPrint { get => isPrint; set => isPrint = value; }
    }
}
