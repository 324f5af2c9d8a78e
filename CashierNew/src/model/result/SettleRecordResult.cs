/*
 * Holds a page of SettleRecordData, with index, page count, total count and two record lists, and
 * no checks tying the counts to the lists.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class SettleRecordResult
    {
        private int index;
        private int pageCount;
        private int totalCount;
        private List<SettleRecordData> recordList;
        private List<SettleRecordData> moreRecordList;

        public int Index { get => index; set => index = value; }
        public int PageCount { get => pageCount; set => pageCount = value; }
        public int TotalCount { get => totalCount; set => totalCount = value; }
        public List<SettleRecordData> RecordList { get => recordList; set => recordList = value; }
        /// <summary>
        /// Starts null, as RecordList does, and is set apart from it.
        /// </summary>
        public List<SettleRecordData> MoreRecordList { get => moreRecordList; set => moreRecordList = value; }
    }
}
