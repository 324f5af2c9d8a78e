/*
 * Holds a page of MemberCouponsData records with index, page count and total count, the same shape
 * as QueryMemberCardResult under other names.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class VerifyRecordResult
    {
        private int index;
        private int pageCount;
        private int totalCount;
        private List<MemberCouponsData> recordList;
        private List<MemberCouponsData> moreRecordList;

        public int Index { get => index; set => index = value; }
        public int PageCount { get => pageCount; set => pageCount = value; }
        public int TotalCount { get => totalCount; set => totalCount = value; }
        public List<MemberCouponsData> RecordList { get => recordList; set => recordList = value; }
        /// <summary>
        /// Independent of RecordList; both stay null until the caller fills them.
        /// </summary>
        public List<MemberCouponsData> MoreRecordList { get => moreRecordList; set => moreRecordList = value; }
    }
}
