/*
 * Holds one pending record: a long id, an int times count, an int IsInfinite flag, a title, start
 * and expire times as strings, a system type and a unit.
 */
namespace CashierNew.application.model.result
{
    /// <summary>
    /// 获取待核销记录
    /// </summary>
    public class WaitForVerifyResult
    {
        private long recordId;
        private int times;
        /// <summary>
        /// IsInfinite and Times are separate fields; nothing here keeps them consistent.
        /// </summary>
        private int isInfinite;
        private string title;
        private string startTime;
        /// <summary>
        /// Both times are strings with no parsing, so an expire time earlier than the start time is
        /// stored as given.
        /// </summary>
        private string expireTime;
        private string systemType;
        private string unit;

        public string ExpireTime { get => expireTime; set => expireTime = value; }
        public int IsInfinite { get => isInfinite; set => isInfinite = value; }
        public long RecordId { get => recordId; set => recordId = value; }
        public string StartTime { get => startTime; set => startTime = value; }
        public string SystemType { get => systemType; set => systemType = value; }
        public int Times { get => times; set => times = value; }
        public string Title { get => title; set => title = value; }
        public string Unit { get => unit; set => unit = value; }
    }
}
