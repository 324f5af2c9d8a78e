using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 科目查询结果
    /// </summary>
    public class QuerySaveResult
    {
        /// <summary>
        /// 零售品
        /// </summary>
        private List<ProductData> productList;

        /// <summary>
        /// 区域
        /// </summary>
        private List<SaveCategoryData> catelist;

        /// <summary>
        /// 仓库列表
        /// </summary>
        private List<WarehouseData> warehouse;

        /// <summary>
        /// 零售品
        /// </summary>
        public List<ProductData> ProductList { get => productList; set => productList = value; }

        /// <summary>
        /// 区域
        /// </summary>
        public List<SaveCategoryData> Catelist { get => catelist; set => catelist = value; }

        /// <summary>
        /// 仓库列表
        /// </summary>
        public List<WarehouseData> Warehouse { get => warehouse; set => warehouse = value; }
    }
}
