/*
 * Carries a paged order query result: index, page count and total count, the order list, a
 * separate list for load-more results, a summary count object, and reservation rows with their
 * status counts.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class QueryOrderListResult
    {
        private int index;
        private int pageCount;
        private int totalCount;
        private List<OrderData> orderList;
        // 下拉加载更多返回
        private List<OrderData> moreOrderList;
        /// <summary>
        /// Reservation rows live here rather than in orderList, and the property named List exposes
        /// them.
        /// </summary>
        private List<ReserveOrderData> list;//预约单数据
        private SumCountInfo sumCountInfo;
        private ReserveStatusCountData statusCount;//预约状态统计

        public int Index { get => index; set => index = value; }
        public int PageCount { get => pageCount; set => pageCount = value; }
        public int TotalCount { get => totalCount; set => totalCount = value; }
        public List<OrderData> OrderList { get => orderList; set => orderList = value; }
        public List<OrderData> MoreOrderList { get => moreOrderList; set => moreOrderList = value; }
        public SumCountInfo SumCountInfo { get => sumCountInfo; set => sumCountInfo = value; }
        public ReserveStatusCountData StatusCount { get => statusCount; set => statusCount = value; }
        public List<ReserveOrderData> List { get => list; set => list = value; }
    }
}
