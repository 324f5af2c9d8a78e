/*
 * Holds the values returned for a member change: activity, card and member coupon amounts, the
 * total, the point deduction, the remaining balance and points, and a trade id, all as strings,
 * plus nested MemberData and TradeData objects. Each property reads and writes its backing field
 * directly, with no checks or conversion, so a reader gets back exactly what was assigned,
 * including null.
 */
namespace CashierNew.application.model.data
{
    public class ModifyMemberResult
    {
        /// <summary>
        /// Every amount and point value here is a string, so a caller has to parse it before any
        /// arithmetic; a value that was never set reads as null, not zero.
        /// </summary>
        private string activityCoupon;
        private string amount;
        private string cardCoupon;
        private string memberCoupon;
        private string pointDeduction;
        /// <summary>
        /// Remain_amount and Remain_point keep their underscores in the property names, so code
        /// that matches members by name must use those exact spellings.
        /// </summary>
        private string remain_amount;
        private string remain_point;
        /// <summary>
        /// TradeId is a string here, while RefundData.TradeId is a long, so linking the two needs a
        /// conversion.
        /// </summary>
        private string tradeId;
        /// <summary>
        /// MemberInfo and TradeInfo stay null until assigned, so a reader must check them before
        /// use.
        /// </summary>
        private MemberData memberInfo;
        private TradeData tradeInfo;

        public string ActivityCoupon
        {
            get
            {
                return activityCoupon;
            }

            set
            {
                activityCoupon = value;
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

        public string CardCoupon
        {
            get
            {
                return cardCoupon;
            }

            set
            {
                cardCoupon = value;
            }
        }

        public string MemberCoupon
        {
            get
            {
                return memberCoupon;
            }

            set
            {
                memberCoupon = value;
            }
        }

        public MemberData MemberInfo
        {
            get
            {
                return memberInfo;
            }

            set
            {
                memberInfo = value;
            }
        }

        public string PointDeduction
        {
            get
            {
                return pointDeduction;
            }

            set
            {
                pointDeduction = value;
            }
        }

        public string Remain_amount
        {
            get
            {
                return remain_amount;
            }

            set
            {
                remain_amount = value;
            }
        }

        public string Remain_point
        {
            get
            {
                return remain_point;
            }

            set
            {
                remain_point = value;
            }
        }

        public string TradeId
        {
            get
            {
                return tradeId;
            }

            set
            {
                tradeId = value;
            }
        }

        public TradeData TradeInfo
        {
            get
            {
                return tradeInfo;
            }

            set
            {
                tradeInfo = value;
            }
        }

    }
}
