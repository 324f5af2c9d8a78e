/*
 * Holds a page of TradeData records, with index, page count, total count, two trade lists and a
 * SumInfo totals object.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    /// <summary>
    /// 交易记录
    /// </summary>
    public class QueryTradeListResult
    {

        private int index;
        private int pageCount;
        private int totalCount;
        private List<TradeData> tradeList;
        private List<TradeData> moreTradeList;
        /// <summary>
        /// A separate object set on its own; nothing here recomputes it from the trade lists.
        /// </summary>
        private SumInfo sumInfo;


        public int Index { get => index; set => index = value; }
        public int PageCount { get => pageCount; set => pageCount = value; }
        public int TotalCount { get => totalCount; set => totalCount = value; }
        public List<TradeData> TradeList { get => tradeList; set => tradeList = value; }
        /// <summary>
        /// Independent of TradeList, and both start null.
        /// </summary>
        public List<TradeData> MoreTradeList { get => moreTradeList; set => moreTradeList = value; }
        public SumInfo SumInfo { get => sumInfo; set => sumInfo = value; }
    }
}
