/*
 * Holds the outcome of a payment: trade and member ids, member contact fields, status and type
 * strings, and a set of decimal money and point figures. Only calculateOrderAmount derives a
 * value; every other member just stores what a caller sets. payStatus starts as an empty string,
 * while the other strings start null and the numbers start at zero.
 */
using System;

namespace CashierNew.application.model.result
{
    public class PayResult
    {
        private String payStatus = "";
        private long tradeId;
        private long memberId;
        private String payType;
        private String nickname;
        private String cellphone;
        private String member_status_text;
        private decimal amount;
        private decimal remainPoint;
        private decimal baseAmount;
        private decimal giftAmount;
        private decimal memberCoupon;
        private decimal pointDeduction;
        private decimal cardCoupon;
        private decimal activityCoupon;
        private decimal remainAmount;
        private decimal couponFee;
        private decimal settlementTotalFee;
        private decimal orderAmount;

        /// <summary>
        /// Adds the paid amount to four deductions: card coupon, activity coupon, member coupon and
        /// point deduction. For example, amount 80, cardCoupon 10, activityCoupon 5, memberCoupon 3
        /// and pointDeduction 2 give 100. couponFee, giftAmount and the stored orderAmount take no
        /// part in the sum.
        /// </summary>
        public decimal calculateOrderAmount()
        {
            return amount + cardCoupon + activityCoupon + memberCoupon + pointDeduction;
        }
        public long TradeId { get => tradeId; set => tradeId = value; }
        public long MemberId { get => memberId; set => memberId = value; }
        public string PayType { get => payType; set => payType = value; }
        public string Nickname { get => nickname; set => nickname = value; }
        public string Cellphone { get => cellphone; set => cellphone = value; }
        public string Member_status_text { get => member_status_text; set => member_status_text = value; }
        public string PayStatus { get => payStatus; set => payStatus = value; }
        public decimal Amount { get => amount; set => amount = value; }
        public decimal RemainPoint { get => remainPoint; set => remainPoint = value; }
        public decimal BaseAmount { get => baseAmount; set => baseAmount = value; }
        public decimal GiftAmount { get => giftAmount; set => giftAmount = value; }
        public decimal MemberCoupon { get => memberCoupon; set => memberCoupon = value; }
        public decimal PointDeduction { get => pointDeduction; set => pointDeduction = value; }
        public decimal CardCoupon { get => cardCoupon; set => cardCoupon = value; }
        public decimal ActivityCoupon { get => activityCoupon; set => activityCoupon = value; }
        public decimal RemainAmount { get => remainAmount; set => remainAmount = value; }
        public decimal CouponFee { get => couponFee; set => couponFee = value; }
        public decimal SettlementTotalFee { get => settlementTotalFee; set => settlementTotalFee = value; }
        /// <summary>
        /// Set on its own; the setter does not call or match calculateOrderAmount.
        /// </summary>
        public decimal OrderAmount { get => orderAmount; set => orderAmount = value; }
    }
}
