namespace CashierNew.application.model.data
{
    /// <summary>
    /// 次卡核销记录查询条件
    /// </summary>
    class VerifyTimesRecord
    {
        public long MemberId { get; set; }
        public long ShopId { get; set; }
        public long CardInfoId { get; set; }
        public int Type { get; set; }
        public string SystemType { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Times stay strings and are passed on exactly as given; nothing parses them.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string WxCardCode { get; set; }
    }
}
