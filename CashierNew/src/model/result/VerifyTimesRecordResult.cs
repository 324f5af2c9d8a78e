/*
 * Holds a page of TimesCardRecordData with index, page count and total count, and only one list,
 * unlike most paged results here. Its fields carry no modifier, so they are private.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class VerifyTimesRecordResult
    {
        int index;
        int pageCount;
        int totalCount;
        List<TimesCardRecordData> recordList;
        public int Index { get => index; set => index = value; }
        public int PageCount { get => pageCount; set => pageCount = value; }
        public int TotalCount { get => totalCount; set => totalCount = value; }
        public List<TimesCardRecordData> RecordList { get => recordList; set => recordList = value; }
    }
}
