/*
 * Holds one booking order as a plain mutable record. Each private field starts at 0 for numbers
 * and null for strings, lists and nested objects, and each has a public property that reads and
 * writes it with no checks or conversions. Numeric codes sit beside their display-text fields,
 * such as OrderStatus with OrderStatusTxt, and nothing here keeps a pair in step, so whoever fills
 * the object sets both. MemberInfo, Product and ReserveFormData stay null until assigned, so
 * readers must check them before use. No call order is required.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 预约订单
    /// </summary>
    public class ReserveOrderData
    {
        /// <summary>
        /// 预约订单ID
        /// </summary>
        private long id = 0;

        /// <summary>
        /// 订单ID
        /// </summary>
        private long orderId = 0;

        /// <summary>
        /// 支付记录ID
        /// </summary>
        private long tradeInfoId = 0;

        /// <summary>
        /// 退款记录ID
        /// </summary>
        private long reserveOrderRefundId = 0;

        /// <summary>
        /// 商户ID
        /// </summary>
        private long merchantId = 0;

        /// <summary>
        /// 门店ID
        /// </summary>
        private long shopId = 0;

        /// <summary>
        /// 服务商品ID
        /// </summary>
        private long reserveProductId = 0;

        /// <summary>
        /// 服务分类ID
        /// </summary>
        private long categoryId = 0;

        /// <summary>
        /// 商户员工ID
        /// </summary>
        private long merchantUserId = 0;

        /// <summary>
        /// 支付状态（0待支付，1已支付）
        /// </summary>
        private int payStatus = 0;

        /// <summary>
        /// 订单状态（1服务中 2已完成）
        /// </summary>
        private int orderStatus = 0;

        /// <summary>
        /// 下单人数
        /// </summary>
        private int consumePersonNum = 0;

        /// <summary>
        /// Starts at 0 and, being private, changes only through the OrderNum property; the setter
        /// accepts any int, negatives included.
        /// </summary>
        private int orderNum = 0;

        /// <summary>
        /// 服务商品时长（单位：分钟）
        /// </summary>
        private int reserveProductDuration = 0;

        /// <summary>
        /// 是否支持取消预约（0不支持 1支持）
        /// </summary>
        private int reserveProductIsCancel = 0;

        /// <summary>
        /// 商品价格
        /// </summary>
        private decimal productPrice = 0;

        /// <summary>
        /// 总价
        /// </summary>
        private decimal totalPrice = 0;

        /// <summary>
        /// 支付总价
        /// </summary>
        private decimal payPrice = 0;

        /// <summary>
        /// 预约费用
        /// </summary>
        private decimal reservePrice = 0;

        /// <summary>
        /// 退款状态（0未申请退款 1退款成功 2退款中 3退款失败）
        /// </summary>
        private int refundStatus = 0;

        /// <summary>
        /// 指定关联的会员ID
        /// </summary>
        private long memberId = 0;

        /// <summary>
        /// 指定关联的会员昵称
        /// </summary>
        private string memberName;

        /// <summary>
        /// 指定关联的会员手机号
        /// </summary>
        private string tel;

        /// <summary>
        /// 关联会员卡ID
        /// </summary>
        private string relationCards;

        /// <summary>
        /// 关联商品ID
        /// </summary>
        private string relationProdocts;

        /// <summary>
        /// 关联商品价格
        /// </summary>
        private decimal relationProductPrice = 0;

        /// <summary>
        /// 接待时间
        /// </summary>
        private string acceptTime;

        /// <summary>
        /// 完成时间
        /// </summary>
        private string finishTime;

        /// <summary>
        /// 取消原因
        /// </summary>
        private string cancelReason;

        /// <summary>
        /// 取消时间
        /// </summary>
        private string cancelTime;

        /// <summary>
        /// 预约时间
        /// </summary>
        private string reserveTime;

        /// <summary>
        /// 预约排号编号
        /// </summary>
        private int reserveIndex = 0;

        /// <summary>
        /// 支付方式（1支付宝 2微信扫码  3现金  4刷卡  5扫描个人码 6余额支付 7抖音 8美团 9饿了么 10企微群）
        /// </summary>
        private int payStyle = 0;

        /// <summary>
        /// 创建时间
        /// </summary>
        private string createTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// 是否关联服务员（0不关联 1关联）
        /// </summary>
        private int isRelateStaff = 0;

        /// <summary>
        /// 关联商家员工姓名
        /// </summary>
        private string merchantUserName;

        /// <summary>
        /// 关联预约相关服务员
        /// </summary>
        private string relateUserName;

        /// <summary>
        /// 商户员工ID，相关员工
        /// </summary>
        private long relateMerchantUser = 0;

        /// <summary>
        /// 订单状态显示文本
        /// </summary>
        private string orderStatusTxt;

        /// <summary>
        /// 支付状态显示文本
        /// </summary>
        private string payStatusTxt;

        /// <summary>
        /// 订单来源显示文本
        /// </summary>
        private string orderFromTxt;

        /// <summary>
        /// 支付方式显示文本
        /// </summary>
        private string payStyleTxt;

        /// <summary>
        /// 服务商品名称
        /// </summary>
        private string reserveProductName;

        /// <summary>
        /// 服务商品介绍
        /// </summary>
        private string reserveProductIntroduction;

        /// <summary>
        /// 商户员工头像
        /// </summary>
        private string merchantUserHeadImg;

        /// <summary>
        /// 商户员工手机号
        /// </summary>
        private string merchantUserTel;

        /// <summary>
        /// 订单来源（1小程序 2前台创建 3自动打印预约）
        /// </summary>
        private int orderFrom = 0;

        /// <summary>
        /// 支付渠道（1线上 2线下）
        /// </summary>
        private int payFrom = 0;

        /// <summary>
        /// 支付时间
        /// </summary>
        private string payTime;

        /// <summary>
        /// 会员昵称
        /// </summary>
        private string memberNickName;

        /// <summary>
        /// 会员等级名称
        /// </summary>
        private string memberLevelName;

        /// <summary>
        /// 会员卡号
        /// </summary>
        private string memberCardNumber;

        /// <summary>
        /// 会员信息
        /// </summary>
        private MemberData memberInfo = null;

        /// <summary>
        /// 会员折扣
        /// </summary>
        private decimal cardDiscount = 0;

        /// <summary>
        /// 关联服务商品信息
        /// </summary>
        private ReserveProductData product = null;

        /// <summary>
        /// 预约信息（表单提交的信息）
        /// </summary>
        private List<FormData> reserveFormData = null;

        /// <summary>
        /// Pass-through to id. This and OrderId are separate fields, both start at 0, and neither
        /// setter rejects 0 or negative values.
        /// </summary>
        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        public long OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }
        /// <summary>
        /// Payment record link. It stays 0 unless a caller assigns it, and nothing here ties it to
        /// PayStatus or PayTime.
        /// </summary>
        public long TradeInfoId
        {
            get { return tradeInfoId; }
            set { tradeInfoId = value; }
        }
        /// <summary>
        /// Read next to RefundStatus, but the two are set independently, so an id can be present
        /// while RefundStatus is still 0, or the reverse.
        /// </summary>
        public long ReserveOrderRefundId
        {
            get { return reserveOrderRefundId; }
            set { reserveOrderRefundId = value; }
        }
        /// <summary>
        /// Scope ids here are long, while the Save* classes in this namespace hold the same kind of
        /// id as int.
        /// </summary>
        public long MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }
        public long ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
        /// <summary>
        /// Id of the booked service. Product may carry the full service record, and nothing checks
        /// that Product.Id matches this value.
        /// </summary>
        public long ReserveProductId
        {
            get { return reserveProductId; }
            set { reserveProductId = value; }
        }
        public long CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }
        public long MerchantUserId
        {
            get { return merchantUserId; }
            set { merchantUserId = value; }
        }
        /// <summary>
        /// Separate from MerchantUserId, so the two may hold different staff ids; IsRelateStaff is
        /// not consulted when either is set.
        /// </summary>
        public long RelateMerchantUser
        {
            get { return relateMerchantUser; }
            set { relateMerchantUser = value; }
        }
        /// <summary>
        /// MemberInfo may hold the full member record; the two are filled separately and are not
        /// compared.
        /// </summary>
        public long MemberId
        {
            get { return memberId; }
            set { memberId = value; }
        }
        /// <summary>
        /// MemberName and MemberNickName are two independent fields; setting one leaves the other
        /// unchanged.
        /// </summary>
        public string MemberName
        {
            get { return memberName; }
            set { memberName = value; }
        }
        /// <summary>
        /// Phone number kept as text, so leading zeros and formatting survive exactly as assigned.
        /// </summary>
        public string Tel
        {
            get { return tel; }
            set { tel = value; }
        }
        /// <summary>
        /// Ids kept as one string rather than a list; turning it into separate ids is left to the
        /// caller.
        /// </summary>
        public string RelationCards
        {
            get { return relationCards; }
            set { relationCards = value; }
        }
        /// <summary>
        /// RelationProductPrice is stored on its own and is not computed from these ids.
        /// </summary>
        public string RelationProdocts
        {
            get { return relationProdocts; }
            set { relationProdocts = value; }
        }
        /// <summary>
        /// All times on this class are plain strings, not DateTime, so assignment does no parsing
        /// or time-zone handling and accepts any text, empty or null.
        /// </summary>
        public string AcceptTime
        {
            get { return acceptTime; }
            set { acceptTime = value; }
        }
        public string FinishTime
        {
            get { return finishTime; }
            set { finishTime = value; }
        }
        public string CancelReason
        {
            get { return cancelReason; }
            set { cancelReason = value; }
        }
        public string CancelTime
        {
            get { return cancelTime; }
            set { cancelTime = value; }
        }
        /// <summary>
        /// Sorting or comparing these strings matches time order only if every value uses the same
        /// zero-padded format. For example, 09:00 sorts before 10:00, but 9:00 sorts after 10:00.
        /// </summary>
        public string ReserveTime
        {
            get { return reserveTime; }
            set { reserveTime = value; }
        }
        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public string MerchantUserName
        {
            get { return merchantUserName; }
            set { merchantUserName = value; }
        }
        public string RelateUserName
        {
            get { return relateUserName; }
            set { relateUserName = value; }
        }
        /// <summary>
        /// Display text for OrderStatus. Setting the code does not update this text, so both must
        /// be assigned together.
        /// </summary>
        public string OrderStatusTxt
        {
            get { return orderStatusTxt; }
            set { orderStatusTxt = value; }
        }
        public string PayStatusTxt
        {
            get { return payStatusTxt; }
            set { payStatusTxt = value; }
        }
        /// <summary>
        /// Not derived from OrderFrom; a changed OrderFrom leaves this text as it was.
        /// </summary>
        public string OrderFromTxt
        {
            get { return orderFromTxt; }
            set { orderFromTxt = value; }
        }
        /// <summary>
        /// Not derived from PayStyle; a code outside 1 to 10 gets no text from this class.
        /// </summary>
        public string PayStyleTxt
        {
            get { return payStyleTxt; }
            set { payStyleTxt = value; }
        }
        public string ReserveProductName
        {
            get { return reserveProductName; }
            set { reserveProductName = value; }
        }
        public string ReserveProductIntroduction
        {
            get { return reserveProductIntroduction; }
            set { reserveProductIntroduction = value; }
        }
        public string MerchantUserHeadImg
        {
            get { return merchantUserHeadImg; }
            set { merchantUserHeadImg = value; }
        }
        public string MerchantUserTel
        {
            get { return merchantUserTel; }
            set { merchantUserTel = value; }
        }
        /// <summary>
        /// Person count. It defaults to 0 and negative values are not rejected, so any minimum is
        /// up to the caller.
        /// </summary>
        public int ConsumePersonNum
        {
            get { return consumePersonNum; }
            set { consumePersonNum = value; }
        }
        public int OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }
        /// <summary>
        /// Default 0 is outside the listed codes 1 and 2, so an order whose status was never set
        /// can be told apart from both.
        /// </summary>
        public int OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }
        public int OrderFrom
        {
            get { return orderFrom; }
            set { orderFrom = value; }
        }
        /// <summary>
        /// Default 0 is also the unpaid code, so an order never given a status reads as unpaid.
        /// </summary>
        public int PayStatus
        {
            get { return payStatus; }
            set { payStatus = value; }
        }
        public int PayFrom
        {
            get { return payFrom; }
            set { payFrom = value; }
        }
        /// <summary>
        /// Default 0 coincides with the not-requested code; values outside 0 to 3 are stored as
        /// given.
        /// </summary>
        public int RefundStatus
        {
            get { return refundStatus; }
            set { refundStatus = value; }
        }
        /// <summary>
        /// Queue number for the booking; 0 until assigned.
        /// </summary>
        public int ReserveIndex
        {
            get { return reserveIndex; }
            set { reserveIndex = value; }
        }
        /// <summary>
        /// Default 0 is none of the payment codes 1 to 10, so 0 means no method was set.
        /// </summary>
        public int PayStyle
        {
            get { return payStyle; }
            set { payStyle = value; }
        }
        /// <summary>
        /// Minutes held on the order itself. It can differ from Product.Duration because nothing
        /// copies one to the other.
        /// </summary>
        public int ReserveProductDuration
        {
            get { return reserveProductDuration; }
            set { reserveProductDuration = value; }
        }
        /// <summary>
        /// Kept on the order as 0 or 1 per the field note, and independent of Product.IsCancel.
        /// </summary>
        public int ReserveProductIsCancel
        {
            get { return reserveProductIsCancel; }
            set { reserveProductIsCancel = value; }
        }
        /// <summary>
        /// Flag stored as int, not bool, so values other than 0 and 1 are kept without complaint.
        /// </summary>
        public int IsRelateStaff
        {
            get { return isRelateStaff; }
            set { isRelateStaff = value; }
        }
        /// <summary>
        /// Money values here are decimal, so sums such as 0.1 + 0.2 give exactly 0.3 without binary
        /// rounding.
        /// </summary>
        public decimal ProductPrice
        {
            get { return productPrice; }
            set { productPrice = value; }
        }
        /// <summary>
        /// Not computed from ProductPrice, ConsumePersonNum or ReservePrice; the getter returns
        /// whatever was last assigned.
        /// </summary>
        public decimal TotalPrice
        {
            get { return totalPrice; }
            set { totalPrice = value; }
        }
        /// <summary>
        /// Set independently of TotalPrice and CardDiscount; no relation between them is enforced
        /// here.
        /// </summary>
        public decimal PayPrice
        {
            get { return payPrice; }
            set { payPrice = value; }
        }
        public decimal ReservePrice
        {
            get { return reservePrice; }
            set { reservePrice = value; }
        }
        public decimal RelationProductPrice
        {
            get { return relationProductPrice; }
            set { relationProductPrice = value; }
        }
        /// <summary>
        /// No range check, so any decimal is kept; the scale of the discount is not fixed by this
        /// class.
        /// </summary>
        public decimal CardDiscount
        {
            get { return cardDiscount; }
            set { cardDiscount = value; }
        }
        /// <summary>
        /// Null until assigned, so readers check it before touching member details.
        /// </summary>
        public MemberData MemberInfo
        {
            get { return memberInfo; }
            set { memberInfo = value; }
        }
        /// <summary>
        /// Null until assigned. The ReserveProductData it holds has its own fields, unrelated to
        /// the copies on this order.
        /// </summary>
        public ReserveProductData Product
        {
            get { return product; }
            set { product = value; }
        }
        /// <summary>
        /// Pairs with PayStatus, but setting either one leaves the other unchanged.
        /// </summary>
        public string PayTime
        {
            get { return payTime; }
            set { payTime = value; }
        }
        public string MemberNickName
        {
            get { return memberNickName; }
            set { memberNickName = value; }
        }
        public string MemberCardNumber
        {
            get { return memberCardNumber; }
            set { memberCardNumber = value; }
        }
        public string MemberLevelName
        {
            get { return memberLevelName; }
            set { memberLevelName = value; }
        }
        /// <summary>
        /// Starts null rather than empty, so loops over it need a null check. The getter returns
        /// the stored list itself, so edits through it change this order.
        /// </summary>
        public List<FormData> ReserveFormData
        {
            get { return reserveFormData; }
            set { reserveFormData = value; }
        }

        /// <summary>
        /// 预约订单
        /// </summary>
        public ReserveOrderData()
        {
        }
    }
}
