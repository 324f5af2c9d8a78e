/*
 * Carries a member's paged trade list: index, page count and total count, the main trade list, a
 * second list of more trades, and a summed amount.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    class MemberTradeListResult
    {
        private int index;
        private int pageCount;
        private int totalCount;
        private List<TradeData> tradeList;
        private List<TradeData> moreTradeList;
        /// <summary>
        /// The sum is held as a string, not a decimal, so it must be parsed before any arithmetic.
        /// </summary>
        private string sumAmount;

        public int Index { get => index; set => index = value; }
        public int PageCount { get => pageCount; set => pageCount = value; }
        public int TotalCount { get => totalCount; set => totalCount = value; }
        public List<TradeData> TradeList { get => tradeList; set => tradeList = value; }
        public List<TradeData> MoreTradeList { get => moreTradeList; set => moreTradeList = value; }
        public string SumAmount { get => sumAmount; set => sumAmount = value; }
    }
}
