/*
 * Collects the amounts behind one payment's discounts: an income amount, a member coupon amount, a
 * card coupon amount and a point deduction as decimals, plus two detail objects. getAllCounpon
 * adds up three of these amounts and passes the sum to a formatting helper, returning its string.
 */
using System;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 收款优惠参数
    /// </summary>
    public class DiscountParams
    {
        private decimal incomeAmount;

        public decimal IncomeAmount
        {
            get { return incomeAmount; }
            set { incomeAmount = value; }
        }

        private decimal memberCoupon;

        public decimal MemberCoupon
        {
            get { return memberCoupon; }
            set { memberCoupon = value; }
        }

        private decimal cardCoupon;

        public decimal CardCoupon
        {
            get { return cardCoupon; }
            set { cardCoupon = value; }
        }
        private decimal pointDeduction;

        public decimal PointDeduction
        {
            get { return pointDeduction; }
            set { pointDeduction = value; }
        }

        private PointDeductionDetail pointDeductionDetail;

        public PointDeductionDetail PointDeductionDetail
        {
            get { return pointDeductionDetail; }
            set { pointDeductionDetail = value; }
        }

        private MemberCouponDetailData memberCouponDetail;

        public MemberCouponDetailData MemberCouponDetail
        {
            get { return memberCouponDetail; }
            set { memberCouponDetail = value; }
        }

        /// <summary>
        /// The sum covers cardCoupon, pointDeduction and memberCoupon only; IncomeAmount and the
        /// two detail objects are not read. For example, 5 + 2.5 + 10 gives 17.5, which is passed
        /// to decimal2String, and that call's result is returned.
        /// </summary>
        public String getAllCounpon()
        {
            return CommonLib.DecimalUtil.decimal2String(cardCoupon + pointDeduction + memberCoupon);
        }
    }
}
