/*
 * Carries the filters and paging for an order list query: page number and size, a module name, a
 * search keyword, a time range, several status filters and ids. Every field is reached through a
 * pass-through property with no checks. Paging starts at page 1 with 20 rows per page, and every
 * other value keeps its C# default until set.
 */
using System;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// No access modifier, so the class is internal and usable only within this assembly.
    /// </summary>
    class SearchOrder
    {
		/// <summary>
		/// 页码
		/// </summary>
		private int index = 1;

        /// <summary>
        /// 一页数量
        /// </summary>
        private int pageCount = 20;

        /// <summary>
        /// 模块
        /// </summary>
        private string module;

        /// <summary>
        /// 查询关键字
        /// </summary>
        private string search;


        /// <summary>
        /// 查询开始时间
        /// </summary>
        private string startTime;

        /// <summary>
        /// 查询结束时间
        /// </summary>
        private string endTime;

		  /// <summary>
		  /// 支付状态 0:全部 1:未支付 2:已支付 
		  /// </summary>
		  private string payStatus;

        /// <summary>
        /// 配送状态
        /// </summary>
        private string deliverStatus;

        /// <summary>
        /// 接单状态
        /// </summary>
        private string acceptStatus;

        /// <summary>
        /// 售后状态
        /// </summary>
        private string afterSaleStatus;

		/// <summary>
		/// The unannotated fields below take C# defaults: 0 for the ints and longs, null for date
		/// and false for isSm.
		/// </summary>
		private int apiOrderStatus;

		private int onlySumInfo;

		private int waitingTask;

        private int orderStatus;

        private long categoryId;

        private long orderId;

        private string date;


        private bool isSm;

        public string AcceptStatus
        {
            get { return acceptStatus; }
            set { acceptStatus = value; }
        }

        public string AfterSaleStatus
        {
            get { return afterSaleStatus; }
            set { afterSaleStatus = value; }
        }

        public string DeliverStatus
        {
            get { return deliverStatus; }
            set { deliverStatus = value; }
        }

        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// Defaults to 1; the setter does not reject 0 or negative pages.
        /// </summary>
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public string Module
        {
            get { return module; }
            set { module = value; }
        }

        public int ApiOrderStatus
        {
            get { return apiOrderStatus; }
            set { apiOrderStatus = value; }
        }
        /// <summary>
        /// Defaults to 20 rows. No upper limit is applied here, so a caller could request any size.
        /// </summary>
        public int PageCount
        {
            get { return pageCount; }
            set { pageCount = value; }
        }

        /// <summary>
        /// Status filters are strings, so the codes in the field note are passed as text such as
        /// "1", and null means no value was set.
        /// </summary>
        public string PayStatus
        {
            get { return payStatus; }
            set { payStatus = value; }
        }

        public string Search
        {
            get { return search; }
            set { search = value; }
        }

        /// <summary>
        /// Start and end times are plain strings; nothing checks that StartTime comes before
        /// EndTime.
        /// </summary>
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public int OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }

        public long CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// Int rather than bool; default 0.
        /// </summary>
        public int OnlySumInfo
        {
            get { return onlySumInfo; }
            set { onlySumInfo = value; }
        }

        public int WaitingTask
        {
            get { return waitingTask; }
            set { waitingTask = value; }
        }

        public bool IsSm
        {
            get { return isSm; }
            set { isSm = value; }
        }

        public long OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }
    }
}
