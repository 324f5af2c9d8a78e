/*
 * Collects the inputs of one payment request: ids for the recharge, member, operator, old trade
 * and code, the auth code and pay type, amounts as strings, coupon cards, points, and an optional
 * goods detail. Almost every property passes its value straight through; the exception is the
 * AuthCode setter, which may also set IsFromFacePay. Some fields get values when the object is
 * built: an empty Remark, FromType taken from the application settings, UsePoint on and PayFor 1,
 * so a fresh object is not all nulls and zeros.
 */
using CashierNew.Properties;
using CommonLib;
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// Public so code outside the assembly can build and read payment requests.
    /// </summary>
    public class PayData
    {
        private long rechargeId;
        private long memberId;
        private long operateUserId;
        private long oldTradeId;
        private long codeId;
        private string authCode;
        private string payType;
        /// <summary>
        /// Remark starts as an empty string rather than null, so it has a value even when no remark
        /// is entered.
        /// </summary>
        private string remark = "";
        private string message;
        /// <summary>
        /// PayAmount, UnDiscountAmount, Amount and GiftAmount are strings, so a caller must parse
        /// them before comparing or adding amounts.
        /// </summary>
        private string payAmount;
        private string unDiscountAmount;
        private string amount;
        /// <summary>
        /// FromType is copied from MxConfig.Default.APP_TYPE once, when the object is constructed;
        /// changing that setting later does not update objects that already exist.
        /// </summary>
        private string fromType = MxConfig.Default.APP_TYPE;
        private string uuid;
        private string giftAmount;
        private int checkMember;
        private int posType;
        /// <summary>
        /// Point is an int, while RechargeData.GiftPoint is a decimal, so moving a value between
        /// them needs an explicit conversion.
        /// </summary>
        private int point;
        /// <summary>
        /// CardList starts as null, not as an empty list, so readers must check it before
        /// enumerating.
        /// </summary>
        private List<CardCouponData> cardList;
        private bool isAuthorization;
        /// <summary>
        /// IsFromFacePay is an int that starts at 0; besides its own setter, only the AuthCode
        /// setter changes it, and it sets the value to 1.
        /// </summary>
        private int isFromFacePay;
        /// <summary>
        /// UsePoint defaults to true, so a fresh object has it on until a caller turns it off.
        /// </summary>
        private bool usePoint = true;
        /// <summary>
        /// PayFor defaults to 1 rather than 0; this class does not define what its values mean.
        /// </summary>
        private int payFor = 1;
        private CardCouponData cardCouponData;
        private SkuData detail;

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

        public long MemberId
        {
            get
            {
                return memberId;
            }

            set
            {
                memberId = value;
            }
        }

        public long OperateUserId
        {
            get
            {
                return operateUserId;
            }

            set
            {
                operateUserId = value;
            }
        }

        public long OldTradeId
        {
            get
            {
                return oldTradeId;
            }

            set
            {
                oldTradeId = value;
            }
        }

        public string AuthCode
        {
            get
            {
                return authCode;
            }

            set
            {
                // The code is stored before the pattern check, so the field holds the new value
                // whether or not it matches.
                authCode = value;
                // The pattern matches exactly 18 digits that begin with 14. For example, "14"
                // followed by 16 digits sets IsFromFacePay to 1, while a 17-digit code or one that
                // starts with 13 does not. A code that does not match leaves IsFromFacePay as it
                // was rather than resetting it to 0, and assigning IsFromFacePay after AuthCode
                // overrides the value chosen here.
                if (RegularUtil.IsMatchRegular(authCode, "^(14)\\d{16}$"))
                {
                    IsFromFacePay = 1;
                }
            }
        }

        public string PayType
        {
            get
            {
                return payType;
            }

            set
            {
                payType = value;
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

        public string Message
        {
            get
            {
                return message;
            }

            set
            {
                message = value;
            }
        }

        public string PayAmount
        {
            get
            {
                return payAmount;
            }

            set
            {
                payAmount = value;
            }
        }

        public string UnDiscountAmount
        {
            get
            {
                return unDiscountAmount;
            }

            set
            {
                unDiscountAmount = value;
            }
        }

        public string Amount
        {
            get
            {
                return amount;
            }

            set
            {
                amount = value;
            }
        }

        public string FromType
        {
            get
            {
                return fromType;
            }

            set
            {
                fromType = value;
            }
        }

        public int CheckMember
        {
            get
            {
                return checkMember;
            }

            set
            {
                checkMember = value;
            }
        }

        public int PosType
        {
            get
            {
                return posType;
            }

            set
            {
                posType = value;
            }
        }

        public int Point
        {
            get
            {
                return point;
            }

            set
            {
                point = value;
            }
        }

        public List<CardCouponData> CardList
        {
            get
            {
                return cardList;
            }

            set
            {
                cardList = value;
            }
        }

        public bool IsAuthorization
        {
            get
            {
                return isAuthorization;
            }

            set
            {
                isAuthorization = value;
            }
        }

        public string Uuid
        {
            get
            {
                return uuid;
            }

            set
            {
                uuid = value;
            }
        }

        public int PayFor
        {
            get
            {
                return payFor;
            }

            set
            {
                payFor = value;
            }
        }

        public long CodeId
        {
            get
            {
                return codeId;
            }

            set
            {
                codeId = value;
            }
        }

        public CardCouponData CardCouponData
        {
            get
            {
                return cardCouponData;
            }

            set
            {
                cardCouponData = value;
            }
        }

        public int IsFromFacePay
        {
            get
            {
                return isFromFacePay;
            }

            set
            {
                isFromFacePay = value;
            }
        }

        public bool UsePoint
        {
            get
            {
                return usePoint;
            }

            set
            {
                usePoint = value;
            }
        }

        public string GiftAmount
        {
            get
            {
                return giftAmount;
            }

            set
            {
                giftAmount = value;
            }
        }

        /// <summary>
        /// Detail carries goods lines through SkuData and stays null unless a caller sets it.
        /// </summary>
        public SkuData Detail
        {
            get
            {
                return detail;
            }

            set
            {
                detail = value;
            }
        }
    }
}
