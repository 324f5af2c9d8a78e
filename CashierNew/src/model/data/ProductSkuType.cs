namespace CashierNew.application.model.data
{
    /// <summary>
    /// 单品券商品的录入方式:扫码录入
    /// </summary>
    class ProductSkuType
    {
        /// <summary>
        /// A plain int constant, compared directly against integer type fields.
        /// </summary>
        public const int TYPE_SKU = 0;
    }
}
