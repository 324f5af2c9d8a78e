namespace CashierNew.application.model.data
{
    /// <summary>
    /// 科目类目
    /// </summary>
    class ReserveCategoryData
    {
        /// <summary>
        /// 标签ID
        /// </summary>
        private long id;

        /// <summary>
        /// 商户id
        /// </summary>
        private long merchantId;

        /// <summary>
        /// 门店ID
        /// </summary>
        private long shopId;

        /// <summary>
        /// 父级ID（没有则为0）
        /// </summary>
        private long parentId;

        /// <summary>
        /// 区域名称
        /// </summary>
        private string categoryName;

        /// <summary>
        /// 排序数字，越大越靠前
        /// </summary>
        private int sort;

        /// <summary>
        /// 标签状态：0-停用，1-启用
        /// </summary>
        private int status;

        /// <summary>
        /// 标签ID
        /// </summary>
        public long Id { get => id; set => id = value; }

        /// <summary>
        /// 商户id
        /// </summary>
        public long MerchantId { get => merchantId; set => merchantId = value; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public long ShopId { get => shopId; set => shopId = value; }

        /// <summary>
        /// 父级ID（没有则为0）
        /// </summary>
        public long ParentId { get => parentId; set => parentId = value; }

        /// <summary>
        /// 区域名称
        /// </summary>
        public string CategoryName { get => categoryName; set => categoryName = value; }

        /// <summary>
        /// 排序数字，越大越靠前
        /// </summary>
        public int Sort { get => sort; set => sort = value; }

        /// <summary>
        /// 标签状态：0-停用，1-启用
        /// </summary>
        public int Status { get => status; set => status = value; }
    }
}
