/*
 * Describes one settlement shift: record, merchant, shop and user ids, start and end times as
 * strings, the detailed SettleAccountResult, and an int flag for whether it is the current one.
 */
using System;

namespace CashierNew.application.model.result
{
    public class SettleResult
    {

        private long statRecordId;
        private long merchantId;
        private long shopId;
        private long userid;
        private String startTime;
        private String endTime;
        /// <summary>
        /// SettleAccountResult also has its own StatRecordId; nothing keeps it equal to the one
        /// here.
        /// </summary>
        private SettleAccountResult data;
        /// <summary>
        /// Kept as an int, not a bool; this class enforces no range.
        /// </summary>
        private int isCurrent;

        public long StatRecordId { get => statRecordId; set => statRecordId = value; }
        public long MerchantId { get => merchantId; set => merchantId = value; }
        public long ShopId { get => shopId; set => shopId = value; }
        public long Userid { get => userid; set => userid = value; }
        public string StartTime { get => startTime; set => startTime = value; }
        public string EndTime { get => endTime; set => endTime = value; }

        public SettleAccountResult Data { get => data; set => data = value; }

        /// <summary>
        /// 是否是当前班次
        /// </summary>
        public int IsCurrent { get => isCurrent; set => isCurrent = value; }
    }
}
