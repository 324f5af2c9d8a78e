namespace CashierNew.application.model.data
{
    /// <summary>
    /// 充值赠送的卡券
    /// </summary>
    class RechargeCoupon
    {
        public string Title { get; set; }
        /// <summary>
        /// Num and Count are separate integers; nothing here derives one from the other.
        /// </summary>
        public int Num { get; set; }
        public int Count { get; set; }
    }
}
