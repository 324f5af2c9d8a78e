/*
 * Describes one line item of an order: quantities, several identifiers, price and discount
 * figures, product and SKU codes, and optional extended form entries. Every property is a direct
 * pass-through to its private field, with no validation and no derived values, so the object holds
 * exactly what was last assigned. Numeric counts and IDs default to 0, while every string and the
 * list default to null until set.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    public class OrderDetailData
    {

        /// <summary>
        /// 购买次数
        /// </summary>
        private int count;

        /// <summary>
        /// 购买餐盒数量
        /// </summary>
        private int boxNum;

        /// <summary>
        /// 退菜数量
        /// </summary>
        private int cancelCount;

        /// <summary>
        /// 商品关联的订单优惠活动
        /// </summary>
        private int isOrderDiscount;

        /// <summary>
        /// 餐盒类型 0：具体餐盒，1：默认餐盒：2 不需要餐盒
        /// </summary>
        private int packageType;

        /// <summary>
        /// 退款数量
        /// </summary>
        private int refundCount;

        /// <summary>
        /// 本次已退数量 提交处穿
        /// </summary>
        private int refundCountTemp;

        /// <summary>
        /// 订单明细ID
        /// </summary>
        private long detailId;

        /// <summary>
        /// 订单ID
        /// </summary>
        private long orderId;

        /// <summary>
        /// 商户ID
        /// </summary>
        private long merchantId;

        /// <summary>
        /// 用户ID
        /// </summary>
        private long memberId;

        /// <summary>
        /// 餐盒ID
        /// </summary>
        private long packageId;

        /// <summary>
        /// 订单主键 主键ID
        /// </summary>
        private long parentId;

        /// <summary>
        /// 商户帮助中心对应分类ID
        /// </summary>
        private long productCateGoryId;

        /// <summary>
        /// 门店ID
        /// </summary>
        private long shopId;

        /// <summary>
        /// 商品ID
        /// </summary>
        private long spuId;
        
        /// <summary>
        /// 配餐制作ID
        /// </summary>
        private long makingId;

        /// <summary>
        /// 商品名称
        /// </summary>
        private string spuName;

        /// <summary>
        /// 商品总价格
        /// </summary>
        private string priceTotal;

        /// <summary>
        /// 退菜总价格
        /// </summary>
        private string cancelAmount;

        /// <summary>
        /// 优惠总额
        /// </summary>
        private string couponTatal;

        /// <summary>
        /// 创建时间
        /// </summary>
        private string createTime;

        /// <summary>
        /// 商品图片链接
        /// </summary>
        private string imageUrl;

        /// <summary>
        /// 订单模块
        /// </summary>
        private string module;

        /// <summary>
        /// 订单级优惠的分摊的优惠总价格
        /// </summary>
        private string orderCoupon;

        /// <summary>
        /// 订单级优惠的分摊的优惠总价格
        /// </summary>
        private string orderCouponTotal;

        /// <summary>
        /// 所属订单原价
        /// </summary>
        private string orderPrice;

        /// <summary>
        /// 商品原价格
        /// </summary>
        private string originalPrice;

        /// <summary>
        /// 商品价格
        /// </summary>
        private string price;

        /// <summary>
        /// 商品分类名称
        /// </summary>
        private string productCategoryName;

        /// <summary>
        /// 商品优惠
        /// </summary>
        private string productDirectCoupon;

        /// <summary>
        /// 商品优惠比例
        /// </summary>
        private string productDiscount;

        /// <summary>
        /// 商品优惠总价格 折扣价
        /// </summary>
        private string proeuctDiscountAmount;

        /// <summary>
        /// 商品属性详情
        /// </summary>
        private string propertiesText;

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// 商户sku条码
        /// </summary>
        private string skuBarCode;

        /// <summary>
        /// 成本价
        /// </summary>
        private string skuCost;

        /// <summary>
        /// 商品规格信息
        /// </summary>
        private string skuSpecString;

        /// <summary>
        /// 系统sku编码
        /// </summary>
        private string skuSystemCode;

        /// <summary>
        /// 商户sku编码
        /// </summary>
        private string skuUserCode;

        /// <summary>
        /// 系统spu编码
        /// </summary>
        private string spuSystemCode;

        /// <summary>
        /// 商户spu编码
        /// </summary>
        private string spuUserCode;

        /// <summary>
        /// 单位
        /// </summary>
        private string unit;

        /// <summary>
        /// 退款时间
        /// </summary>
        private string refundTime;

        /// <summary>
        /// 商品选配属性数据pc端使用
        /// </summary>
        private List<ExtendFormData> extendForm;

        /// <summary>
        /// The int counts Count, BoxNum, CancelCount, RefundCount and RefundCountTemp are
        /// independent. Nothing here keeps CancelCount or RefundCount at or below Count, so any
        /// such limit must be enforced wherever they are set.
        /// </summary>
        public int Count { get => count; set => count = value; }
        public int BoxNum { get => boxNum; set => boxNum = value; }
        public int CancelCount { get => cancelCount; set => cancelCount = value; }
        public int IsOrderDiscount { get => isOrderDiscount; set => isOrderDiscount = value; }
        /// <summary>
        /// PackageType is a plain int with no range check, so any value, including ones outside the
        /// codes listed on its field, is stored as given.
        /// </summary>
        public int PackageType { get => packageType; set => packageType = value; }
        /// <summary>
        /// DetailId, OrderId and ParentId are separate fields that this class never compares or
        /// keeps in step, so setting one leaves the others unchanged.
        /// </summary>
        public long DetailId { get => detailId; set => detailId = value; }
        public long OrderId { get => orderId; set => orderId = value; }
        public long MerchantId { get => merchantId; set => merchantId = value; }
        public long MemberId { get => memberId; set => memberId = value; }
        public long PackageId { get => packageId; set => packageId = value; }
        public long ParentId { get => parentId; set => parentId = value; }
        public long ProductCateGoryId { get => productCateGoryId; set => productCateGoryId = value; }
        public long ShopId { get => shopId; set => shopId = value; }
        public long SpuId { get => spuId; set => spuId = value; }
        public string SpuName { get => spuName; set => spuName = value; }
        /// <summary>
        /// Prices, discounts, coupons and costs are strings, so this class does no parsing,
        /// rounding or arithmetic. A null or non-numeric value only shows up where a caller parses
        /// it.
        /// </summary>
        public string PriceTotal { get => priceTotal; set => priceTotal = value; }
        public string CancelAmount { get => cancelAmount; set => cancelAmount = value; }
        public string CouponTatal { get => couponTatal; set => couponTatal = value; }
        /// <summary>
        /// CreateTime and RefundTime are stored as raw strings with no format enforced. Unlike the
        /// arrival time on the order, they get no reformatting when read.
        /// </summary>
        public string CreateTime { get => createTime; set => createTime = value; }
        public string ImageUrl { get => imageUrl; set => imageUrl = value; }
        public string Module { get => module; set => module = value; }
        public string OrderCoupon { get => orderCoupon; set => orderCoupon = value; }
        public string OrderCouponTotal { get => orderCouponTotal; set => orderCouponTotal = value; }
        public string OrderPrice { get => orderPrice; set => orderPrice = value; }
        public string OriginalPrice { get => originalPrice; set => originalPrice = value; }
        public string Price { get => price; set => price = value; }
        public string ProductCategoryName { get => productCategoryName; set => productCategoryName = value; }
        public string ProductDirectCoupon { get => productDirectCoupon; set => productDirectCoupon = value; }
        public string ProductDiscount { get => productDiscount; set => productDiscount = value; }
        public string ProeuctDiscountAmount { get => proeuctDiscountAmount; set => proeuctDiscountAmount = value; }
        public string PropertiesText { get => propertiesText; set => propertiesText = value; }
        public string Remark { get => remark; set => remark = value; }
        public string SkuBarCode { get => skuBarCode; set => skuBarCode = value; }
        public string SkuCost { get => skuCost; set => skuCost = value; }
        public string SkuSpecString { get => skuSpecString; set => skuSpecString = value; }
        public string SkuSystemCode { get => skuSystemCode; set => skuSystemCode = value; }
        public string SkuUserCode { get => skuUserCode; set => skuUserCode = value; }
        public string SpuSystemCode { get => spuSystemCode; set => spuSystemCode = value; }
        public string SpuUserCode { get => spuUserCode; set => spuUserCode = value; }
        public string Unit { get => unit; set => unit = value; }
        /// <summary>
        /// ExtendForm has no initializer, so it stays null rather than empty until assigned. It
        /// uses the same element type as the order-level ExtendForm, and callers must check it for
        /// null before iterating.
        /// </summary>
        public List<ExtendFormData> ExtendForm { get => extendForm; set => extendForm = value; }
        public long MakingId { get => makingId; set => makingId = value; }
        public int RefundCount { get => refundCount; set => refundCount = value; }
        /// <summary>
        /// RefundCountTemp is stored apart from RefundCount, and neither property updates the other
        /// when set.
        /// </summary>
        public int RefundCountTemp { get => refundCountTemp; set => refundCountTemp = value; }
        public string RefundTime { get => refundTime; set => refundTime = value; }
    }
}
