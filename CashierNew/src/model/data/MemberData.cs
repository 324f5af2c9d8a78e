/*
 * Holds one member's profile and account figures: identifiers, card and chip numbers, contact and
 * level details, decimal balances, points and spending, and cost and deposit values. MemberInfo,
 * defined alongside, is a smaller record with an id, a card number, a nickname and a remaining
 * amount kept as a string. Neither class computes anything; each property passes straight to its
 * field or is an auto-property.
 */
using System;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 会员数据变量
    /// </summary>
    public class MemberData
    {
        /// <summary>
        /// Sex is an int code; this class gives its values no meaning.
        /// </summary>
        private int sex;

        public int Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        /// <summary>
        /// LevelId is int here, but MemberLevelData.LevelId is long, so assigning from a level
        /// record needs an explicit cast.
        /// </summary>
        private int levelId;

        public int LevelId
        {
            get { return levelId; }
            set { levelId = value; }
        }

        /// <summary>
        /// LevelSort and IsDefault match same-named values in MemberLevelData but are stored
        /// separately from any level object.
        /// </summary>
        private int levelSort;

        public int LevelSort
        {
            get { return levelSort; }
            set { levelSort = value; }
        }

        private int isDefault;

        public int IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        /// <summary>
        /// CardCount and TimesCardCount are stored values; neither is counted from a list in this
        /// class.
        /// </summary>
        private int cardCount;

        public int CardCount
        {
            get { return cardCount; }
            set { cardCount = value; }
        }

        private int timesCardCount;

        public int TimesCardCount
        {
            get { return timesCardCount; }
            set { timesCardCount = value; }
        }

        /// <summary>
        /// IsRechargeJump is an int, not a bool, so tests must compare it against a number.
        /// </summary>
        private int isRechargeJump;

        public int IsRechargeJump
        {
            get { return isRechargeJump; }
            set { isRechargeJump = value; }
        }

        private int consumeTimes;

        public int ConsumeTimes
        {
            get { return consumeTimes; }
            set { consumeTimes = value; }
        }

        private Int64 memberId;

        public Int64 MemberId
        {
            get { return memberId; }
            set { memberId = value; }
        }

        private Int64 merchantId;

        public Int64 MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }

        /// <summary>
        /// CardNumber is the only string that starts empty instead of null, so it is the only one
        /// that can be read without a null check before it is set.
        /// </summary>
        private string cardNumber = "";

        public string CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; }
        }

        /// <summary>
        /// OldCardNumber, ChipNumber and EntityCardNumber are kept apart from CardNumber; nothing
        /// here syncs them.
        /// </summary>
        private string  oldCardNumber;

        public string OldCardNumber
        {
            get { return oldCardNumber; }
            set { oldCardNumber = value; }
        }

        private string chipNumber;

        public string ChipNumber
        {
            get { return chipNumber; }
            set { chipNumber = value; }
        }

        private string  nickname;

        public string Nickname
        {
            get { return nickname; }
            set { nickname = value; }
        }

        private string cellphone;

        public string Cellphone
        {
            get { return cellphone; }
            set { cellphone = value; }
        }

        private string headImg;

        public string HeadImg
        {
            get { return headImg; }
            set { headImg = value; }
        }

        /// <summary>
        /// Birthday and the time fields are strings, so no date parsing or validation happens here,
        /// and comparing them compares text.
        /// </summary>
        private string  birthday;

        public string Birthday
        {
            get { return birthday; }
            set { birthday = value; }
        }

        private string referrer;

        public string Referrer
        {
            get { return referrer; }
            set { referrer = value; }
        }

        private string levelName;

        public string LevelName
        {
            get { return levelName; }
            set { levelName = value; }
        }

        private string levelDescription;

        public string LevelDescription
        {
            get { return levelDescription; }
            set { levelDescription = value; }
        }

        private string memberBenefits;

        public string MemberBenefits
        {
            get { return memberBenefits; }
            set { memberBenefits = value; }
        }

        private string backgroupUrl;

        public string BackgroupUrl
        {
            get { return backgroupUrl; }
            set { backgroupUrl = value; }
        }

        private string bounsRule;

        public string BounsRule
        {
            get { return bounsRule; }
            set { bounsRule = value; }
        }

        private string createTime;

        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        private string activatedTime;

        public string ActivatedTime
        {
            get { return activatedTime; }
            set { activatedTime = value; }
        }

        private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// All money figures are decimal, so sums such as BaseAmount plus GiftAmount stay exact.
        /// RemainAmount is stored, not derived from the other amounts.
        /// </summary>
        private decimal remainAmount;

        public decimal RemainAmount
        {
            get { return remainAmount; }
            set { remainAmount = value; }
        }

        private decimal spentAmount;

        public decimal SpentAmount
        {
            get { return spentAmount; }
            set { spentAmount = value; }
        }

        private decimal baseAmount;

        public decimal BaseAmount
        {
            get { return baseAmount; }
            set { baseAmount = value; }
        }

        private decimal giftAmount;

        public decimal GiftAmount
        {
            get { return giftAmount; }
            set { giftAmount = value; }
        }

        private decimal upgradeAmount;

        public decimal UpgradeAmount
        {
            get { return upgradeAmount; }
            set { upgradeAmount = value; }
        }

        /// <summary>
        /// Points are decimal too, so fractional values such as 12.5 can be held.
        /// </summary>
        private decimal spentPoint;

        public decimal SpentPoint
        {
            get { return spentPoint; }
            set { spentPoint = value; }
        }

        private decimal remainPoint;

        public decimal RemainPoint
        {
            get { return remainPoint; }
            set { remainPoint = value; }
        }

        private decimal experience;

        public decimal Experience
        {
            get { return experience; }
            set { experience = value; }
        }

        private decimal consumeAmount;

        public decimal ConsumeAmount
        {
            get { return consumeAmount; }
            set { consumeAmount = value; }
        }

        private string entityCardNumber;

        public string EntityCardNumber
        {
            get { return entityCardNumber; }
            set { entityCardNumber = value; }
        }

        private string memberStatusText;

        public string MemberStatusText
        {
            get { return memberStatusText; }
            set { memberStatusText = value; }
        }

        private string electronicCard;

        public string ElectronicCard
        {
            get { return electronicCard; }
            set { electronicCard = value; }
        }

        private string memberEntityStatusText;

        public string MemberEntityStatusText
        {
            get { return memberEntityStatusText; }
            set { memberEntityStatusText = value; }
        }

        private string levelValidTime;

        public string LevelValidTime
        {
            get { return levelValidTime; }
            set { levelValidTime = value; }
        }
        /// <summary>
        /// These three fields back properties declared further down; costOfProduction and
        /// cashPledge default to 0 and referrerCellphone to null.
        /// </summary>
        private string referrerCellphone;
        private decimal costOfProduction;
        private decimal cashPledge;

        public string ReferrerCellphone
        {
            get { return referrerCellphone; }
            set { referrerCellphone = value; }
        }

        private string entityCardActivatedTime;

        public string EntityCardActivatedTime
        {
            get { return entityCardActivatedTime; }
            set { entityCardActivatedTime = value; }
        }

        /// <summary>
        /// An auto-property with no initial value, so it is null until set.
        /// </summary>
        public string AliCardNumber
        {
            get;
            set;
        }

        public decimal CostOfProduction
        {
            get
            {
                return costOfProduction;
            }

            set
            {
                costOfProduction = value;
            }
        }

        public decimal CashPledge
        {
            get
            {
                return cashPledge;
            }

            set
            {
                cashPledge = value;
            }
        }
    }

    /// <summary>
    /// A lighter member record with its own fields. Its RemainAmount is a string, unlike
    /// MemberData's decimal, so moving a balance between the two needs a conversion.
    /// </summary>
    public class MemberInfo
    {
        /// <summary>
        /// Id is a long, the same type as MemberData.MemberId.
        /// </summary>
        private long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        private string cardNumber;

        public string CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; }
        }

        private string nickname;

        public string Nickname
        {
            get { return nickname; }
            set { nickname = value; }
        }

        private string remainAmount;

        public string RemainAmount
        {
            get { return remainAmount; }
            set { remainAmount = value; }
        }
    }
}
