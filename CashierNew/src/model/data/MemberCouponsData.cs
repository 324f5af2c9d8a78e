/*
 * Describes one member card or coupon. It holds ids for wallet, merchant, member and card info,
 * int status and use-time values, type and display texts, cost and limit texts, lists of allowed
 * use times and shops, a decimal least cost, the owning member's MemberData, and a coupon count.
 * ToString returns the title, so list controls display coupons by Title. GiftData refers to
 * objects of this type, and each one holds LimitUseTime and LimitShop entries.
 */
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 会员卡券
    /// </summary>
    public class MemberCouponsData
    {
        /// <summary>
        /// CardStatus and UseTime are ints whose values this class gives no meaning.
        /// </summary>
        private int cardStatus;

        public int CardStatus
        {
            get { return cardStatus; }
            set { cardStatus = value; }
        }         

        private int useTime;

        public int UseTime
        {
            get { return useTime; }
            set { useTime = value; }
        }
        /// <summary>
        /// The ids are long, and MemberData uses Int64 for its ids; these are the same type, so
        /// values pass between the classes without a cast.
        /// </summary>
        private long walletId;

        public long WalletId
        {
            get { return walletId; }
            set { walletId = value; }
        }
        private long merchantId;

        public long MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }

        private long memberId;

        public long MemberId
        {
            get { return memberId; }
            set { memberId = value; }
        }

        private long cardInfoId;

        public long CardInfoId
        {
            get { return cardInfoId; }
            set { cardInfoId = value; }
        }

        /// <summary>
        /// Type and CardType are separate strings; nothing here relates one to the other.
        /// </summary>
        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string cardId;//卡卷Id

        public string CardId
        {
            get { return cardId; }
            set { cardId = value; }
        }

        private string cardType;//玻璃渲卡卡券类型

        public string CardType
        {
            get { return cardType; }
            set { cardType = value; }
        }

        private string title;//标题

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private string effectiveTime;//生效时间

        public string EffectiveTime
        {
            get { return effectiveTime; }
            set { effectiveTime = value; }
        }

        private string description;//卡卷描述

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private String cardLogoUrl; //卡背景图片地址

        public String CardLogoUrl
        {
            get { return cardLogoUrl; }
            set { cardLogoUrl = value; }
        }

        private String cardBrandName;//商家名称

        public String CardBrandName
        {
            get { return cardBrandName; }
            set { cardBrandName = value; }
        }

        private string cardTypeText;//储值卡

        public string CardTypeText
        {
            get { return cardTypeText; }
            set { cardTypeText = value; }
        }

        /// <summary>
        /// The reduce cost is a string, unlike the decimal LeastCost below, so arithmetic on it
        /// needs parsing first.
        /// </summary>
        private string reduceCost;//抵用金额

        public string ReduceCost
        {
            get { return reduceCost; }
            set { reduceCost = value; }
        }

        private string couponText;//优惠券后的话

        public string CouponText
        {
            get { return couponText; }
            set { couponText = value; }
        }

        private String gift;

        public String Gift
        {
            get { return gift; }
            set { gift = value; }
        }

        private string limitSuperposedText;

        public string LimitSuperposedText
        {
            get { return limitSuperposedText; }
            set { limitSuperposedText = value; }
        }

        private string getLimitText; //散客限量

        public string GetLimitText
        {
            get { return getLimitText; }
            set { getLimitText = value; }
        }

        private string dealDetail; //使用注意事项

        public string DealDetail
        {
            get { return dealDetail; }
            set { dealDetail = value; }
        }

        private string shopName; //办卡门店

        public string ShopName
        {
            get { return shopName; }
            set { shopName = value; }
        }

        private String cardCode; //卡券code码短码

        public String CardCode
        {
            get { return cardCode; }
            set { cardCode = value; }
        }
        /// <summary>
        /// Both limit lists are null, not empty, until set; code that loops over them must check
        /// for null.
        /// </summary>
        private List<LimitUseTime> limitUseTimeFormat; //自行设置卡券时间限制规则

        public List<LimitUseTime> LimitUseTimeFormat
        {
            get { return limitUseTimeFormat; }
            set { limitUseTimeFormat = value; }
        }
        private List<LimitShop> limitShopList; //自行设置卡券门店限制规则["100025","12312"]

        public List<LimitShop> LimitShopList
        {
            get { return limitShopList; }
            set { limitShopList = value; }
        }

        /// <summary>
        /// Decimal keeps amounts exact; for example, 0.1 + 0.2 sums to exactly 0.3.
        /// </summary>
        private Decimal leastCost; //最低消费

        public Decimal LeastCost
        {
            get { return leastCost; }
            set { leastCost = value; }
        }
        /// <summary>
        /// Holds a full MemberData object, so member details travel with the coupon. The real name,
        /// nickname and cellphone auto-properties below are stored apart from it and are not
        /// synced.
        /// </summary>
        private MemberData memberInfo; //固定返回--会员信息

        public MemberData MemberInfo
        {
            get { return memberInfo; }
            set { memberInfo = value; }
        }
        private string defaultDetail; //固定返回--玻璃渲卡券描述

        public string DefaultDetail
        {
            get { return defaultDetail; }
            set { defaultDetail = value; }
        }

        private int couponNumber=1; //赠送的时候代表兑换券兑换个数 兑换储直卡时 此参数为0

        public int CouponNumber
        {
            get { return couponNumber; }
            set { couponNumber = value; }
        }

        /// <summary>
        /// These auto-properties have no initial value, so each is null until set.
        /// </summary>
        public String UserRealname { get; set; }
        public String MemberNickname
        {
            get;
            set;
        }
        public String MemberCellphone { get; set; }

        public string CardUseTime { get; set;}

        /// <summary>
        /// Returns Title; a coupon with no title yields null.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }


    }
}
