/*
 * Holds one entry of a member's point history. It has int record, source and status codes, Int64
 * ids for the point, merchant, member, shop, user and trade, and the shop and user names. It also
 * has a remark, the creation time, the decimal point amount, and display texts for source and
 * record type. Every property passes straight to its field, and nothing ties the int codes to
 * their texts.
 */
using System;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 会员积分流水
    /// </summary>
   class MemberPointData
   {
       /// <summary>
       /// RecordType, FromType and Status are int codes with no meaning defined here; FromTypeText
       /// and RecordTypeText hold display forms separately.
       /// </summary>
       private int recordType;

        public int RecordType
        {
            get { return recordType; }
            set { recordType = value; }
        }

       private int fromType;

        public int FromType
        {
            get { return fromType; }
            set { fromType = value; }
        }

       private int status;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

       private Int64 pointId;

        public Int64 PointId
        {
            get { return pointId; }
            set { pointId = value; }
        }

       private Int64 merchantId;

        public Int64 MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }

       private Int64 memberId;

        public Int64 MemberId
        {
            get { return memberId; }
            set { memberId = value; }
        }

       /// <summary>
       /// ShopId is Int64 here, while LimitShop keeps its shop id as a string, so matching the two
       /// needs a conversion.
       /// </summary>
       private Int64 shopId;

        public Int64 ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }

       private Int64 userId;

        public Int64 UserId
        {
            get { return userId; }
            set { userId = value; }
        }

       private Int64 tradeId;

        public Int64 TradeId
        {
            get { return tradeId; }
            set { tradeId = value; }
        }

       private string shopName;

        public string ShopName
        {
            get { return shopName; }
            set { shopName = value; }
        }

       private string username;

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

       private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

       /// <summary>
       /// CreateTime is a string, so sorting entries by it compares text, not dates.
       /// </summary>
       private string createTime;

        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

       /// <summary>
       /// Point is decimal, and the class sets no sign rule, so whether a deduction is stored as a
       /// negative value depends on the data it is given.
       /// </summary>
       private decimal point;

        public decimal Point
        {
            get { return point; }
            set { point = value; }
        }

       private string fromTypeText;

        public string FromTypeText
        {
            get { return fromTypeText; }
            set { fromTypeText = value; }
        }

       private String recordTypeText;

        public String RecordTypeText
        {
            get { return recordTypeText; }
            set { recordTypeText = value; }
        }

       private string pointRecord;

        public string PointRecord
        {
            get { return pointRecord; }
            set { pointRecord = value; }
        }
   }
}
