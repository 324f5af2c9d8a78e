/*
 * Describes one recharge plan: stored and gift cash, gift points, experience and the upgrade
 * amount as decimals, flags and sort weights as ints, linked ids as longs, and times, texts and
 * card ids as strings. Every property is a plain get/set over its field with no validation, so
 * values such as a negative amount or an end time earlier than the begin time are kept exactly as
 * given. Numeric fields that were never set read as 0, and strings read as null.
 */
namespace CashierNew.application.model.data
{
    public class RechargeData
    {
        //储值金额
        private decimal baseCash;
        //赠送金额
        private decimal giftCash;
        //赠送积分
        private decimal giftPoint;
        //会员经验
        private decimal experience;
        //会员升级累计金额
        private decimal upgradeAmount;

        //会员等级权重
        private int levelSort;
        //是否需要用户确认充值
        private int isDefault;
        //充值方案权重
        private int sort;

        //是否限制用户充次
        private int limitRecharge;

        //充值方案Id
        private long rechargeId;

        //商户Id
        private long merchantId;

        //升级会员等级的Id
        private long upgradeMemberLevelId;

        //关联会员等级的Id
        private long rechargeLevelId;

        //开始时间
        private string beginTime;
        //结束时间
        private string endTime;
        //及充值规则
        private string introduce;
        //充值备注
        private string remark;
        //创建时间
        private string createTime;

        //升级会员等级名字
        private string levelName;
        //会员等级介绍
        private string levelDescription;
        //会员权益文字
        private string memberBenefits;
        //会员卡背景图Id
        private string backgroundUrl;

        //会员积分多倍规则
        private string bonusRule;

        //赠送充次卡id
        private string rechargeGiftCard;
        //关联会员等级的名字
        private string rechargeLevelName;
        //充值的次卡Id
        private string giftTimesCard;

        #region Setter Getter

        /// <summary>
        /// Only stores the weight; any ordering by LevelSort happens in callers.
        /// </summary>
        public int LevelSort
        {
            get
            {
                return levelSort;
            }

            set
            {
                levelSort = value;
            }
        }

        /// <summary>
        /// IsDefault is stored as an int rather than a bool; the class keeps whatever number is
        /// set, and any test against a specific value happens outside it.
        /// </summary>
        public int IsDefault
        {
            get
            {
                return isDefault;
            }

            set
            {
                isDefault = value;
            }
        }

        public int Sort
        {
            get
            {
                return sort;
            }

            set
            {
                sort = value;
            }
        }

        /// <summary>
        /// LimitRecharge is an int flag like IsDefault and takes any value without a check.
        /// </summary>
        public int LimitRecharge
        {
            get
            {
                return limitRecharge;
            }

            set
            {
                limitRecharge = value;
            }
        }

        /// <summary>
        /// A long defaults to 0, so a plan whose id was never set cannot be told apart here from
        /// one with an explicit id of 0.
        /// </summary>
        public long RechargeId
        {
            get
            {
                return rechargeId;
            }

            set
            {
                rechargeId = value;
            }
        }

        public long MerchantId
        {
            get
            {
                return merchantId;
            }

            set
            {
                merchantId = value;
            }
        }

        public long UpgradeMemberLevelId
        {
            get
            {
                return upgradeMemberLevelId;
            }

            set
            {
                upgradeMemberLevelId = value;
            }
        }

        /// <summary>
        /// RechargeLevelId is separate from UpgradeMemberLevelId. Its matching name is in
        /// RechargeLevelName, while LevelName goes with the upgrade level, and both ids default to
        /// 0.
        /// </summary>
        public long RechargeLevelId
        {
            get
            {
                return rechargeLevelId;
            }

            set
            {
                rechargeLevelId = value;
            }
        }

        /// <summary>
        /// Times are strings with no parsing or format check, so comparing BeginTime with EndTime
        /// needs a conversion by the caller.
        /// </summary>
        public string BeginTime
        {
            get
            {
                return beginTime;
            }

            set
            {
                beginTime = value;
            }
        }

        public string EndTime
        {
            get
            {
                return endTime;
            }

            set
            {
                endTime = value;
            }
        }

        public string Introduce
        {
            get
            {
                return introduce;
            }

            set
            {
                introduce = value;
            }
        }

        public string Remark
        {
            get
            {
                return remark;
            }

            set
            {
                remark = value;
            }
        }

        public string CreateTime
        {
            get
            {
                return createTime;
            }

            set
            {
                createTime = value;
            }
        }

        public string LevelName
        {
            get
            {
                return levelName;
            }

            set
            {
                levelName = value;
            }
        }

        public string LevelDescription
        {
            get
            {
                return levelDescription;
            }

            set
            {
                levelDescription = value;
            }
        }

        public string MemberBenefits
        {
            get
            {
                return memberBenefits;
            }

            set
            {
                memberBenefits = value;
            }
        }

        public string BackgroundUrl
        {
            get
            {
                return backgroundUrl;
            }

            set
            {
                backgroundUrl = value;
            }
        }

        /// <summary>
        /// BonusRule is kept as raw text; any rule format inside it is interpreted elsewhere.
        /// </summary>
        public string BonusRule
        {
            get
            {
                return bonusRule;
            }

            set
            {
                bonusRule = value;
            }
        }

        /// <summary>
        /// These card ids are strings, unlike the long ids above, so they are passed on as text
        /// without any numeric conversion.
        /// </summary>
        public string RechargeGiftCard
        {
            get
            {
                return rechargeGiftCard;
            }

            set
            {
                rechargeGiftCard = value;
            }
        }

        public string RechargeLevelName
        {
            get
            {
                return rechargeLevelName;
            }

            set
            {
                rechargeLevelName = value;
            }
        }

        public string GiftTimesCard
        {
            get
            {
                return giftTimesCard;
            }

            set
            {
                giftTimesCard = value;
            }
        }

        /// <summary>
        /// The amounts are decimals, which hold base-10 money values without the rounding error of
        /// binary floating point; this class does not fix their unit.
        /// </summary>
        public decimal BaseCash
        {
            get
            {
                return baseCash;
            }

            set
            {
                baseCash = value;
            }
        }

        /// <summary>
        /// GiftCash is kept apart from BaseCash and the class never adds them; for example,
        /// BaseCash 100 and GiftCash 20 stay as 100 and 20, and any total is computed by callers.
        /// </summary>
        public decimal GiftCash
        {
            get
            {
                return giftCash;
            }

            set
            {
                giftCash = value;
            }
        }

        /// <summary>
        /// GiftPoint is a decimal, while PayData.Point is an int, so moving a value between them
        /// needs an explicit conversion.
        /// </summary>
        public decimal GiftPoint
        {
            get
            {
                return giftPoint;
            }

            set
            {
                giftPoint = value;
            }
        }

        public decimal Experience
        {
            get
            {
                return experience;
            }

            set
            {
                experience = value;
            }
        }

        /// <summary>
        /// UpgradeAmount is stored as given; no check ties it to BaseCash or GiftCash.
        /// </summary>
        public decimal UpgradeAmount
        {
            get
            {
                return upgradeAmount;
            }

            set
            {
                upgradeAmount = value;
            }
        }
        #endregion
    }

}
