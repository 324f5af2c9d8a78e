namespace CashierNew.application.model.data
{
    /// <summary>
    /// Holds a product line for deposits. ProductId and Id are separate identifiers, and Sort sets
    /// the display order.
    /// </summary>
    public class ProductData
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        private int productId;

        /// <summary>
        /// 数量
        /// </summary>
        private int num;

        /// <summary>
        /// 名称
        /// </summary>
        private string productName;

        /// <summary>
        /// 规格
        /// </summary>
        private string specs;

        /// <summary>
        /// 单位
        /// </summary>
        private string unit;

        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductId { get => productId; set => productId = value; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get => num; set => num = value; }

        /// <summary>
        /// 名称
        /// </summary>
        public string ProductName { get => productName; set => productName = value; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specs { get => specs; set => specs = value; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get => unit; set => unit = value; }

        /// <summary>
        /// 寄存零售品id
        /// </summary>
        private int id;

        /// <summary>
        /// 寄存零售品id
        /// </summary>
        public int Id { get => id; set => id = value; }

        /// <summary>
        /// 排序展示序
        /// </summary>
        private int sort;

        /// <summary>
        /// 排序展示序
        /// </summary>
        public int Sort { get => sort; set => sort = value; }
    }
}
