/*
 * Records one operation on a stored item as a flat set of properties. These cover who acted, which
 * item, the record type and source codes, the quantities before, moved and after, gift details,
 * and text timestamps. Each property reads and writes its private field with no checks, and
 * nothing here keeps the quantities consistent. The class declares no constructor, so it is
 * created with the default parameterless one, and SaveItemData keeps these in its RecordList.
 */
namespace CashierNew.application.model.data
{
    /// <summary>
    /// 储酒历史
    /// </summary>
    public class SaveRecordData
    {
        /// <summary>
        /// 储酒记录ID
        /// </summary>
        private int id = 0;

        /// <summary>
        /// 商户ID
        /// </summary>
        private int merchantId = 0;

        /// <summary>
        /// 门店ID
        /// </summary>
        private int shopId = 0;

        /// <summary>
        /// 会员ID
        /// </summary>
        private int memberInfoId = 0;

        /// <summary>
        /// 商户员工ID
        /// </summary>
        private int merchantUserId = 0;

        /// <summary>
        /// 储酒商品关联ID
        /// </summary>
        private int orderProductId = 0;

        /// <summary>
        /// 记录类型：1存入 2取出 （3退款金额 已弃用）
        /// </summary>
        private int recordType = 0;

        /// <summary>
        /// 操作之前的数量
        /// </summary>
        private int preNum = 0;

        /// <summary>
        /// 操作数量
        /// </summary>
        private int operateNum = 0;

        /// <summary>
        /// 赠送会员ID
        /// </summary>
        private int giftMemberId = 0;

        /// <summary>
        /// 转入方是否领取 0未领取 1已领取 2已撤销
        /// </summary>
        private int giftReceiveStatus = 0;

        /// <summary>
        /// 记录来源：1小程序 2前台 3订单导入 4赠送
        /// </summary>
        private int fromType = 0;

        /// <summary>
        /// 是否删除
        /// </summary>
        private int isDelete = 0;

        /// <summary>
        /// 是否已撤销：0正常 1已撤销
        /// </summary>
        private int isCancel = 0;

        /// <summary>
        /// 操作后的数量
        /// </summary>
        private int afterNum = 0;

        /// <summary>
        /// 规格
        /// </summary>
        private string specs;

        /// <summary>
        /// 领取时间
        /// </summary>
        private string giftReceiveTimestamp;

        /// <summary>
        /// 创建时间
        /// </summary>
        private string createTime;

        /// <summary>
        /// 更新时间
        /// </summary>
        private string updateTime;

        /// <summary>
        /// 记录类型显示文本
        /// </summary>
        private string recordTypeText;

        /// <summary>
        /// 储酒柜
        /// </summary>
        private string boxName;

        /// <summary>
        /// Stored, not computed. With PreNum 5 and OperateNum 2, this stays 0 until a caller
        /// assigns 3 or 7.
        /// </summary>
        public int AfterNum
        {
            get { return afterNum; }
            set { afterNum = value; }
        }
        public string BoxName
        {
            get { return boxName; }
            set { boxName = value; }
        }
        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        /// <summary>
        /// Default 0 is none of the listed sources 1 to 4, so 0 marks a record whose source was
        /// never set.
        /// </summary>
        public int FromType
        {
            get { return fromType; }
            set { fromType = value; }
        }
        /// <summary>
        /// Stays 0 unless a recipient id is assigned.
        /// </summary>
        public int GiftMemberId
        {
            get { return giftMemberId; }
            set { giftMemberId = value; }
        }
        /// <summary>
        /// Default 0 matches the not-received code; other values are stored without a range check.
        /// </summary>
        public int GiftReceiveStatus
        {
            get { return giftReceiveStatus; }
            set { giftReceiveStatus = value; }
        }
        /// <summary>
        /// Timestamp kept as a string, with no parsing on assignment.
        /// </summary>
        public string GiftReceiveTimestamp
        {
            get { return giftReceiveTimestamp; }
            set { giftReceiveTimestamp = value; }
        }
        /// <summary>
        /// Ids on this class are int, as on SaveItemData.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// IsCancel and IsDelete are separate int flags; nothing here sets one from the other.
        /// </summary>
        public int IsCancel
        {
            get { return isCancel; }
            set { isCancel = value; }
        }
        public int IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
        }
        public int MemberInfoId
        {
            get { return memberInfoId; }
            set { memberInfoId = value; }
        }
        public int MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }
        public int MerchantUserId
        {
            get { return merchantUserId; }
            set { merchantUserId = value; }
        }
        /// <summary>
        /// Quantity moved in this operation. There is no sign or upper check, so negative values
        /// are stored as given.
        /// </summary>
        public int OperateNum
        {
            get { return operateNum; }
            set { operateNum = value; }
        }
        public int OrderProductId
        {
            get { return orderProductId; }
            set { orderProductId = value; }
        }
        /// <summary>
        /// Quantity before the operation. Together with OperateNum and AfterNum, it is only as
        /// consistent as the caller makes it.
        /// </summary>
        public int PreNum
        {
            get { return preNum; }
            set { preNum = value; }
        }
        /// <summary>
        /// Default 0 is none of the listed codes, so an unset record type reads as 0 rather than as
        /// a deposit or withdrawal.
        /// </summary>
        public int RecordType
        {
            get { return recordType; }
            set { recordType = value; }
        }
        /// <summary>
        /// Display text not derived from RecordType; both must be assigned.
        /// </summary>
        public string RecordTypeText
        {
            get { return recordTypeText; }
            set { recordTypeText = value; }
        }
        public int ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
        public string Specs
        {
            get { return specs; }
            set { specs = value; }
        }
        public string UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
    }
}
