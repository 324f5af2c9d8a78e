namespace CashierNew.application.model.data
{
    /// <summary>
    /// 门店信息
    /// </summary>
    class ShopInfo
    {
        public long ShopId { get; set; }
        public string ShopName { get; set; }
        public string LogoUrl { get; set; }
        /// <summary>
        /// 是否使用押金(预授权),0-否,1-是
        /// </summary>
        public int UsePreAuth { get; set; }
        /// <summary>
        /// 会员余额支付是否需要密码,0-否,1-是
        /// </summary>
        public int WalletUsePwd { get; set; }
    }
}
