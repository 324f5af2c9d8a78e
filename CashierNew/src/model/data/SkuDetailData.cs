namespace CashierNew.application.model.data
{
    /// <summary>
    /// 单品明细(goods_detail),价格单位为分
    /// </summary>
    public class SkuDetailData
    {
        public string Goods_id { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Whole fen, so 12.50 yuan is 1250. Quantity is not folded into it.
        /// </summary>
        public int Price { get; set; }
    }
}
