/*
 * Holds a page of TimesCardData records with index, page count and total count, and, unlike most
 * paged results here, only one list.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class QueryTimesCardResult
    {
        private int index;
        private int pageCount;
        private int totalCount;

        /// <summary>
        /// 计次卡列表
        /// </summary>
        private List<TimesCardData> cardList;

        public int Index { get => index; set => index = value; }

        public int PageCount { get => pageCount; set => pageCount = value; }

        /// <summary>
        /// Not derived from CardList, so the two can differ.
        /// </summary>
        public int TotalCount { get => totalCount; set => totalCount = value; }
        public List<TimesCardData> CardList { get => cardList; set => cardList = value; }
    }
}
