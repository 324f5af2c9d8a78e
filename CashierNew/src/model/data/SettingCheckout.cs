namespace CashierNew.application.model.data
{
    /// <summary>
    /// 结账设置
    /// </summary>
    class SettingCheckout
    {
        /// <summary>
        /// 单品券商品的录入方式:选择录入
        /// </summary>
        public class SkuType
        {
            public const int SKU_SELECT = 1;
        }

        /// <summary>
        /// 收款后清空金额
        /// </summary>
        public bool IsClearAmount { get; set; }
        /// <summary>
        /// 小窗口收银
        /// </summary>
        public bool IsSmallWindow { get; set; }
        /// <summary>
        /// 使用长连接收款
        /// </summary>
        public bool IsUseSocket { get; set; }
        /// <summary>
        /// 收款成功后打印核销的卡券
        /// </summary>
        public bool IsPrintTradeCoupon { get; set; }
        /// <summary>
        /// 收款语音播报
        /// </summary>
        public OperateType VoiceCheckout { get; set; }
        /// <summary>
        /// 收款结果窗口自动关闭
        /// </summary>
        public bool IsAutoCloseCheckout { get; set; }
        /// <summary>
        /// 收款结果窗口停留秒数,0 为不自动关闭
        /// </summary>
        public int CheckoutWindowTime { get; set; }
        /// <summary>
        /// 自动收款
        /// </summary>
        public bool IsAutoCheckout { get; set; }
        /// <summary>
        /// 自动收款模式,0-普通模式,1-押金模式
        /// </summary>
        public int AutoCheckoutModel { get; set; }
        /// <summary>
        /// 开启单品券商品
        /// </summary>
        public bool IsOpenSkuProduct { get; set; }
        /// <summary>
        /// 单品券商品录入方式,ProductSkuType.TYPE_SKU 或 SkuType.SKU_SELECT
        /// </summary>
        public int SkuProductType { get; set; }
    }
}
