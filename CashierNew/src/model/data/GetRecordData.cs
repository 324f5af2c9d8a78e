/*
 * A plain data holder for one stored-drink record, with no logic of its own. Every property reads
 * or writes exactly one backing field, with no checks, conversions or links between fields. There
 * is no constructor, so a new instance has 0 in every int field and null in every string field and
 * in the image list, until a caller or a deserializer fills them.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// Stored-drink record as returned with item details. OrderProductId here is a string, while
    /// SaveRecordData holds it as an int.
    /// </summary>
    public class GetRecordData
    {
        /// <summary>
        /// Int ids default to 0, so a record whose id was never set reads as id 0 and can't be told
        /// apart by value alone.
        /// </summary>
        private int id;

        private int memberInfoId;

        /// <summary>
        /// FromType, GiftReceiveStatus and RecordType take any int, because no constants or range
        /// checks exist here, unlike the STATUS_* set in SaveItemData.
        /// </summary>
        private int fromType;

        private int giftReceiveStatus;

        private int recordType;

        /// <summary>
        /// The setters don't tie PreNum, OperateNum and AfterNum together, so any arithmetic
        /// relation between the three holds only if whoever fills them keeps it.
        /// </summary>
        private int operateNum;

        private int shopId;

        private int preNum;

        /// <summary>
        /// GiftMemberId also stays 0 unless set, like the other int ids.
        /// </summary>
        private int giftMemberId;

        private int afterNum;

        private string orderProductId;

        /// <summary>
        /// CreateTime and GiftReceiveTimestamp are kept as raw text, with no parsing or format
        /// check, so callers must parse them before comparing or sorting by time.
        /// </summary>
        private string createTime;

        private string giftReceiveTimestamp;

        /// <summary>
        /// The string fields start as null rather than empty, so display code should check them for
        /// null.
        /// </summary>
        private string memberHeadImg;

        private string shopName;

        private string boxName;

        private string productName;

        private string warehouse;

        private string specs;

        /// <summary>
        /// This name uses "NickName" where SaveItemData uses "Nickname". A serializer that matches
        /// names by case would treat the two as different fields.
        /// </summary>
        private string memberNickName;

        private string productCategoryName;

        private string unit;

        /// <summary>
        /// Cellphone and MemberCellphone are independent fields, and setting one never changes the
        /// other.
        /// </summary>
        private string cellphone;

        private string memberCellphone;

        private string merchantUserName;

        /// <summary>
        /// 合照
        /// </summary>
        private List<ImageData> imgList = null;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int MemberInfoId
        {
            get { return memberInfoId; }
            set { memberInfoId = value; }
        }

        public int FromType
        {
            get { return fromType; }
            set { fromType = value; }
        }

        public int GiftReceiveStatus
        {
            get { return giftReceiveStatus; }
            set { giftReceiveStatus = value; }
        }

        public int RecordType
        {
            get { return recordType; }
            set { recordType = value; }
        }

        public int OperateNum
        {
            get { return operateNum; }
            set { operateNum = value; }
        }

        public int ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }

        /// <summary>
        /// PreNum is returned exactly as stored, and nothing here recomputes it from the other
        /// counts.
        /// </summary>
        public int PreNum
        {
            get { return preNum; }
            set { preNum = value; }
        }

        public int GiftMemberId
        {
            get { return giftMemberId; }
            set { giftMemberId = value; }
        }

        public int AfterNum
        {
            get { return afterNum; }
            set { afterNum = value; }
        }

        /// <summary>
        /// Text form of the linked item id. Parse it before comparing it with the int ids
        /// elsewhere.
        /// </summary>
        public string OrderProductId
        {
            // The getter hands back the string as stored, so a null or non-numeric value passes
            // through unchanged.
            get { return orderProductId; }
            set { orderProductId = value; }
        }

        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        public string GiftReceiveTimestamp
        {
            get { return giftReceiveTimestamp; }
            set { giftReceiveTimestamp = value; }
        }

        public string MemberHeadImg
        {
            get { return memberHeadImg; }
            set { memberHeadImg = value; }
        }

        public string ShopName
        {
            get { return shopName; }
            set { shopName = value; }
        }

        public string BoxName
        {
            get { return boxName; }
            set { boxName = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public string Warehouse
        {
            get { return warehouse; }
            set { warehouse = value; }
        }

        public string Specs
        {
            get { return specs; }
            set { specs = value; }
        }

        public string MemberNickName
        {
            get { return memberNickName; }
            set { memberNickName = value; }
        }

        public string ProductCategoryName
        {
            get { return productCategoryName; }
            set { productCategoryName = value; }
        }

        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        public string Cellphone
        {
            get { return cellphone; }
            set { cellphone = value; }
        }
        public string MemberCellphone
        {
            get { return memberCellphone; }
            set { memberCellphone = value; }
        }
        public string MerchantUserName
        {
            get { return merchantUserName; }
            set { merchantUserName = value; }
        }

        /// <summary>
        /// Group photos. The list is null when none were returned.
        /// </summary>
        public List<ImageData> ImgList
        {
            // The getter returns the stored list object itself and not a copy, so items a caller
            // adds or removes are seen by every other holder of this record.
            get { return imgList; }
            // The setter keeps the caller's list reference as given, and accepts null.
            set { imgList = value; }
        }
    }
}
