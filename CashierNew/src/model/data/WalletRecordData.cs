namespace CashierNew.application.model.data
{
    /// <summary>
    /// 会员余额记录
    /// </summary>
    class WalletRecordData
    {
        /// <summary>
        /// Times stay strings. BaseCash and GitfCash are decimal, so money sums avoid binary
        /// floating-point rounding.
        /// </summary>
        public string CreateTime { get; set; }
        public string ShopName { get; set; }
        public string FromTypeText { get; set; }
        public int RecordType { get; set; }
        /// <summary>
        /// 本金
        /// </summary>
        public decimal BaseCash { get; set; }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GitfCash { get; set; }
        public string Remark { get; set; }
    }
}
