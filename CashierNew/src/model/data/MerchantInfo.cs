namespace CashierNew.application.model.data
{
    /// <summary>
    /// 商户信息
    /// </summary>
    class MerchantInfo
    {
        /// <summary>
        /// A long, so ids beyond the int range still fit.
        /// </summary>
        public long MerchantId { get; set; }
    }
}
