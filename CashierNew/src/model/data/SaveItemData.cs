/*
 * Describes one item stored for a member: ids, its status code and display text, remaining
 * quantity, deposit and expiry times, and member and staff details. All are pass-through
 * properties over private fields. Status codes have named constants on the class, while
 * StatusText, ExpiredRemind and the time strings are filled by whoever builds the object rather
 * than derived here. ImgList and RecordList start null and, once set, are returned by reference.
 * SaveOrderDetailData groups several of these in its ProductList.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 储酒商品
    /// </summary>
    public class SaveItemData
    {
        /// <summary>
        /// STATUS_ALL (0) is also the default of status, so a freshly created item reads as
        /// STATUS_ALL until a real state such as STATUS_SAVING (1) is assigned.
        /// </summary>
        public const int STATUS_ALL = 0;
        public const int STATUS_SAVING = 1;
        public const int STATUS_TAKE = 2;
        public const int STATUS_CANCEL = 3;
        public const int STATUS_OVER = 4;

        /// <summary>
        /// 储酒商品ID
        /// </summary>
        private int id = 0;

        /// <summary>
        /// 门店ID
        /// </summary>
        private int shopId = 0;

        /// <summary>
        /// 商品ID
        /// </summary>
        private int productId = 0;

        /// <summary>
        /// 会员ID
        /// </summary>
        private int memberInfoId = 0;

        /// <summary>
        /// 储酒商品分类ID
        /// </summary>
        private int productCategoryId = 0;

        /// <summary>
        /// 储酒仓库ID
        /// </summary>
        private int warehouseId = 0;

        /// <summary>
        /// 状态：0全部 1储存中 2已取出 3已取消 4已过期
        /// </summary>
        private int status = 0;

        /// <summary>
        /// 储酒柜名称
        /// </summary>
        private string boxName;

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// 商品名称
        /// </summary>
        private string productName;

        /// <summary>
        /// 单位
        /// </summary>
        private string unit;

        /// <summary>
        /// 规格
        /// </summary>
        private string specs;

        /// <summary>
        /// 存储剩余数量
        /// </summary>
        private int productNum = 0;

        /// <summary>
        /// 是否领用完成0否1是
        /// </summary>
        private int isTake = 0;

        /// <summary>
        ///  0正常 1转赠
        /// </summary>
        private int isGift = 0;

        /// <summary>
        /// 商品图片，多张逗号号分隔
        /// </summary>
        private string productImage;

        /// <summary>
        /// 商品分类
        /// </summary>
        private string productCategoryName;

        /// <summary>
        /// 状态：全部、储存中、已取出、已取消、已过期
        /// </summary>
        private string statusText;

        /// <summary>
        /// 门店名称
        /// </summary>
        private string shopName;

        /// <summary>
        /// 储酒仓库
        /// </summary>
        private string warehouse;

        /// <summary>
        /// 会员昵称
        /// </summary>
        private string memberNickname;

        /// <summary>
        /// 会员手机号
        /// </summary>
        private string memberCellphone;

        /// <summary>
        /// 联系方式
        /// </summary>
        private string cellphone;

        /// <summary>
        /// 储酒时间
        /// </summary>
        private string depositTime;

        /// <summary>
        /// 储酒到期时间
        /// </summary>
        private string expiredTime;

        /// <summary>
        /// 取消时间
        /// </summary>
        private string cancelTime;

        /// <summary>
        /// 领用完成时间
        /// </summary>
        private string takeAllTime;

        /// <summary>
        /// 经办员工姓名
        /// </summary>
        private string merchantUserName;

        /// <summary>
        /// 合照
        /// </summary>
        private List<ImageData> imgList = null;

        /// <summary>
        /// 操作历史
        /// </summary>
        private List<SaveRecordData> recordList = null;

        /// <summary>
        /// 是否显示即将过期
        /// </summary>
        private bool expiredRemind = false;

        /// <summary>
        /// Ids on this class are int, so values above 2,147,483,647 cannot be held.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public int ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
        public int ProductId
        {
            get { return productId; }
            set { productId = value; }
        }
        public int MemberInfoId
        {
            get { return memberInfoId; }
            set { memberInfoId = value; }
        }
        public int ProductCategoryId
        {
            get { return productCategoryId; }
            set { productCategoryId = value; }
        }
        public int WarehouseId
        {
            get { return warehouseId; }
            set { warehouseId = value; }
        }
        /// <summary>
        /// Plain int. The setter accepts values outside STATUS_ALL to STATUS_OVER, and StatusText
        /// is not updated when it changes.
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        public string BoxName
        {
            get { return boxName; }
            set { boxName = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// Name, unit and specs are stored text, not looked up from ProductId here.
        /// </summary>
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        public string Specs
        {
            get { return specs; }
            set { specs = value; }
        }
        /// <summary>
        /// Remaining quantity. Nothing here stops it going below 0 or checks it against RecordList.
        /// </summary>
        public int ProductNum
        {
            get { return productNum; }
            set { productNum = value; }
        }
        /// <summary>
        /// One string that may list several images; splitting on commas is left to the caller, and
        /// ImgList is a separate list.
        /// </summary>
        public string ProductImage
        {
            get { return productImage; }
            set { productImage = value; }
        }
        public string ProductCategoryName
        {
            get { return productCategoryName; }
            set { productCategoryName = value; }
        }
        /// <summary>
        /// Display text set independently of Status, so the two can disagree if only one is
        /// assigned.
        /// </summary>
        public string StatusText
        {
            get { return statusText; }
            set { statusText = value; }
        }
        public string ShopName
        {
            get { return shopName; }
            set { shopName = value; }
        }
        public string Warehouse
        {
            get { return warehouse; }
            set { warehouse = value; }
        }
        public string MemberNickname
        {
            get { return memberNickname; }
            set { memberNickname = value; }
        }
        /// <summary>
        /// MemberCellphone and Cellphone are separate fields; filling one leaves the other null.
        /// </summary>
        public string MemberCellphone
        {
            get { return memberCellphone; }
            set { memberCellphone = value; }
        }
        public string Cellphone
        {
            get { return cellphone; }
            set { cellphone = value; }
        }
        /// <summary>
        /// Times here are strings, so assignment does no parsing. Comparing them as text matches
        /// time order only when all use the same zero-padded format.
        /// </summary>
        public string DepositTime
        {
            get { return depositTime; }
            set { depositTime = value; }
        }
        /// <summary>
        /// ExpiredRemind is not computed from this value; whoever fills the object sets both.
        /// </summary>
        public string ExpiredTime
        {
            get { return expiredTime; }
            set { expiredTime = value; }
        }
        public string CancelTime
        {
            get { return cancelTime; }
            set { cancelTime = value; }
        }
        public string TakeAllTime
        {
            get { return takeAllTime; }
            set { takeAllTime = value; }
        }
        public string MerchantUserName
        {
            get { return merchantUserName; }
            set { merchantUserName = value; }
        }
        /// <summary>
        /// Holds 0 or 1 per the field note, stored as int and not tied to ProductNum reaching 0.
        /// </summary>
        public int IsTake
        {
            get { return isTake; }
            set { isTake = value; }
        }
        /// <summary>
        /// Int flag; 0 is both the default and the normal case.
        /// </summary>
        public int IsGift
        {
            get { return isGift; }
            set { isGift = value; }
        }
        /// <summary>
        /// Null until assigned. The getter returns the stored list itself, so edits through it
        /// change this item.
        /// </summary>
        public List<ImageData> ImgList
        {
            get { return imgList; }
            set { imgList = value; }
        }
        /// <summary>
        /// Null until assigned, not an empty list, so loops over the history need a null check
        /// first.
        /// </summary>
        public List<SaveRecordData> RecordList
        {
            get { return recordList; }
            set { recordList = value; }
        }
        /// <summary>
        /// Defaults to false, so an item reads as not expiring soon unless a caller sets it.
        /// </summary>
        public bool ExpiredRemind
        {
            get { return expiredRemind; }
            set { expiredRemind = value; }
        }

        /// <summary>
        /// 储酒商品
        /// </summary>
        public SaveItemData()
        {
        }
    }
}
