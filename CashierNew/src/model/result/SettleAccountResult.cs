/*
 * Holds a settlement summary: record and code ids, an account type text, start and end times as
 * strings, a SumInfoResult total, and loosely typed dictionaries and lists for records, discounts,
 * pay types and deposit items. The dictionary fields keep values as object or string, so their
 * keys and value types are not fixed by this class and a reader must look them up and cast as
 * needed.
 */
using CashierNew.application.model.data;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class SettleAccountResult
    {
        private long statRecordId;
        private long codeId;
        private string acountTypeText;
        private string startTime;
        private string endTime;
        private SumInfoResult sumInfo;
        private List<Dictionary<string, object>> recordList;
        private Dictionary<string, object> discount;
        /// <summary>
        /// A dictionary despite its name, mapping string keys to string values.
        /// </summary>
        private Dictionary<string, string> payTypeList;
        private Dictionary<string,string> depositPayType;

        private List<Dictionary<string, object>> depositItem;

        public long StatRecordId { get => statRecordId; set => statRecordId = value; }
        public long CodeId { get => codeId; set => codeId = value; }
        public string AcountTypeText { get => acountTypeText; set => acountTypeText = value; }
        public string StartTime { get => startTime; set => startTime = value; }
        public string EndTime { get => endTime; set => endTime = value; }
        public List<Dictionary<string, object>> RecordList { get => recordList; set => recordList = value; }
        public Dictionary<string,string> PayTypeList { get => payTypeList; set => payTypeList = value; }

        public Dictionary<string, object> Discount { get => discount; set => discount = value; }
        public SumInfoResult SumInfo { get => sumInfo; set => sumInfo = value; }
        public List<Dictionary<string, object>> DepositItem { get => depositItem; set => depositItem = value; }
        public Dictionary<string, string> DepositPayType { get => depositPayType; set => depositPayType = value; }
    }
}
