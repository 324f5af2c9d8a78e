/*
 * One broadcast entry holding a long id, a text content and a TradeData object;
 * BroadcastListResult holds these in its list.
 */
using CashierNew.application.model.data;

namespace CashierNew.application.model.net
{
    class BroadcastInfo
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        private long id;
        /// <summary>
        /// 文字
        /// </summary>
        private string content;
        /// <summary>
        /// 对应实体
        /// </summary>
        private TradeData data;

        public long Id { get => id; set => id = value; }
        public string Content { get => content; set => content = value; }
        /// <summary>
        /// Data may stay null while Content is set; nothing here ties the text to the trade.
        /// </summary>
        public TradeData Data { get => data; set => data = value; }
    }
}
