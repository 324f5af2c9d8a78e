/*
 * Holds one payment trade as plain fields behind get/set properties, plus a few helpers that
 * compute values from those fields or format them as text. Three helpers read the same four
 * discount fields (member, activity, card and points): getCouponAmount adds them,
 * calculateOrderAmount adds them to income, and getCouponDetail writes each positive one into a
 * comma-joined line. getSuccessRefundListCount walks RefundList, and getPayTypeText may add a
 * face-pay tag to PayTypeText depending on IsFromFacePay and PayType. plusPrintCount is the only
 * helper that changes state, and it writes the same field that PrintCount exposes. No call order
 * is required, because each helper reads the current field values when it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// A payment trade record with its discounts, refunds and member details. The helpers below
    /// derive the coupon totals and the text shown for the trade.
    /// </summary>
    public class TradeData
    {
        /// <summary>
        /// The integer flags and counts default to 0 until they are set. printCount is the only one
        /// this class changes by itself, through plusPrintCount.
        /// </summary>
        private int isPaid;
        private int refundStatus;
        private int starLevel;
        private int consumeCount;
        private int posType;
        private int printCount;
        private int type;
        private int relevancePosType;
        /// <summary>
        /// getPayTypeText compares this to exactly 1. Any other value, including the default 0,
        /// leaves the pay type text as it is.
        /// </summary>
        private int isFromFacePay;
        /// <summary>
        /// The long ids default to 0. No helper in this class reads any of them.
        /// </summary>
        private long tradeId;
        private long merchantId;
        private long shopId;
        private long userId;
        private long memberId;
        private long wordRecordId;
        private long refundId;
        private long relevanceTradeId;
        private long codeId;
        private long orderId;
        private long reserveOrderId;
        /// <summary>
        /// String fields without an initializer start as null.
        /// </summary>
        private String module;
        private String fromType;
        private String payType;
        /// <summary>
        /// Read only by getPayTypeText when IsFromFacePay is 1. string.Equals compares ordinally
        /// and is case-sensitive, so "Ali_pay" does not match "ali_pay".
        /// </summary>
        private String payStatus;
        private String payTime;
        private String payError;
        private String remark;
        private String createTime;
        private String realname;
        private String username;
        private String number;
        private String cellphone;
        private String content;
        /// <summary>
        /// getPayTypeText returns this value unchanged unless the face-pay tag applies, so callers
        /// can get null back from it.
        /// </summary>
        private String payTypeText;
        private String payStatusText;
        /// <summary>
        /// These string fields start as "" rather than null, so formatting them never prints the
        /// word null. The others may still be null.
        /// </summary>
        private String posTypeText = "";
        private String sn = "";
        private String unionMerchantId;
        private String unionMerchantName;
        private String unionTerminalId = "";
        private String unionTradeNo = "";
        private String unionReferenceNo = "";
        private String transactionId;
        private String cardNum = "";
        private String operateTime;
        private String merchantUserName = "";
        /// <summary>
        /// This stored amount is separate from calculateOrderAmount, which neither reads nor writes
        /// it, so the two can differ.
        /// </summary>
        private decimal orderAmount;
        /// <summary>
        /// These four discount fields are the only inputs to getCouponAmount and getCouponDetail.
        /// Together with incomeAmount, they are also the only inputs to calculateOrderAmount.
        /// </summary>
        private decimal memberCoupon;
        private decimal activityCoupon;
        private decimal cardCoupon;
        private decimal pointDeduction;
        /// <summary>
        /// No helper here reads this amount.
        /// </summary>
        private decimal noDiscountAmount;
        /// <summary>
        /// Only calculateOrderAmount reads this field.
        /// </summary>
        private decimal incomeAmount;
        /// <summary>
        /// No helper reads this field. getSuccessRefundListCount counts refund entries and does not
        /// sum their amounts.
        /// </summary>
        private decimal refundAmount;
        private decimal amount;
        /// <summary>
        /// couponFee is stored separately and is not part of getCouponAmount.
        /// </summary>
        private decimal couponFee;
        private decimal settlementTotalFee;
        /// <summary>
        /// The list and object members may be null when absent. getSuccessRefundListCount is the
        /// only helper here that checks for that.
        /// </summary>
        private List<RefundData> refundList;
        /// <summary>
        /// No helper in this class reads the member, form, invoice, coupon-list or point-ticket
        /// members.
        /// </summary>
        private MemberData memberInfo;
        private List<CustomFormData> customForm;
        private InvoicePrintData invoicePrintData;
        private List<MemberCouponsData> consumeCouponList;
        private PointTicketData pointTicket;

        /// <summary>
        /// This sums the four discount kinds. Example: member 2 + card 1 + activity 0.5 + points
        /// 0.3 gives 3.8.
        /// </summary>
        public decimal getCouponAmount()
        {
            // Negative values are added too, unlike getCouponDetail, which skips them. With member
            // 5 and card -1 this returns 4, while the detail text shows only the member 5. Decimal
            // addition throws OverflowException if the sum exceeds the decimal range.
            return memberCoupon + cardCoupon + activityCoupon + pointDeduction;
        }

        /// <summary>
        /// This raises the same field that PrintCount returns, so a later PrintCount assignment
        /// overwrites any increments made before it.
        /// </summary>
        public void plusPrintCount()
        {
            printCount++;
        }

        /// <summary>
        /// Builds the discount text, skipping any amount that is zero or below. Returns "" when no
        /// discount applies.
        /// </summary>
        public String getCouponDetail()
        {
            // Entries are appended in a fixed order: member, then activity, then card, then
            // points.
            StringBuilder sb = new StringBuilder();
            // isFirst stays true unless the member discount is written. It decides whether a
            // leading comma is stripped at the end.
            bool isFirst = true;
            // Decimal comparison ignores scale, so 0.00 counts as zero here and is skipped.
            if (memberCoupon.CompareTo(new decimal(0)) > 0)
            {
                // Decimal formatting keeps the stored scale and uses the current culture, so 2.50
                // prints as "2.50" and not "2.5".
                sb.Append(string.Format("会员优惠{0}元", memberCoupon));
                // Only the member discount clears isFirst, and it is the only entry written
                // without a leading comma.
                isFirst = false;
            }

            // Each later entry carries its own leading comma. With member 2 and activity 1 the
            // text becomes "会员优惠2元,活动优惠1元".
            if (activityCoupon.CompareTo(new decimal(0)) > 0)
            {
                sb.Append(string.Format(",活动优惠{0}元", activityCoupon));
            }

            // Reached even when earlier discounts were skipped. With only card 3 and points 1 the
            // text is ",卡券优惠3元,积分抵扣1元" until the strip below.
            if (cardCoupon.CompareTo(new decimal(0)) > 0)
            {
                sb.Append(string.Format(",卡券优惠{0}元", cardCoupon));
            }

            if (pointDeduction.CompareTo(new decimal(0)) > 0)
            {
                sb.Append(string.Format(",积分抵扣{0}元", pointDeduction));
            }

            // This strips the leading comma only when no member discount was written. Example:
            // only activity 5 gives ",活动优惠5元" before the strip and "活动优惠5元" after it.
            if (isFirst && sb.Length > 0)
            {
                // This removes exactly one character, which on this path is always the comma that
                // begins the first entry written.
                sb.Remove(0, 1);
            }
            // If no discount is above zero, the builder is empty and "" is returned.
            return sb.ToString();
        }

        /// <summary>
        /// The properties from here down pass straight through to their fields, with no checks,
        /// conversions or events.
        /// </summary>
        public int IsPaid
        {
            get
            {
                return isPaid;
            }

            set
            {
                isPaid = value;
            }
        }

        public int RefundStatus
        {
            get
            {
                return refundStatus;
            }

            set
            {
                refundStatus = value;
            }
        }

        public int StarLevel
        {
            get
            {
                return starLevel;
            }

            set
            {
                starLevel = value;
            }
        }

        public int ConsumeCount
        {
            get
            {
                return consumeCount;
            }

            set
            {
                consumeCount = value;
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

        /// <summary>
        /// This exposes the same field that plusPrintCount increments.
        /// </summary>
        public int PrintCount
        {
            get
            {
                return printCount;
            }

            set
            {
                printCount = value;
            }
        }

        public int Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }

        public int RelevancePosType
        {
            get
            {
                return relevancePosType;
            }

            set
            {
                relevancePosType = value;
            }
        }

        public long TradeId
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

        public long ShopId
        {
            get
            {
                return shopId;
            }

            set
            {
                shopId = value;
            }
        }

        public long UserId
        {
            get
            {
                return userId;
            }

            set
            {
                userId = value;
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

        public long WordRecordId
        {
            get
            {
                return wordRecordId;
            }

            set
            {
                wordRecordId = value;
            }
        }

        public long RefundId
        {
            get
            {
                return refundId;
            }

            set
            {
                refundId = value;
            }
        }

        public long RelevanceTradeId
        {
            get
            {
                return relevanceTradeId;
            }

            set
            {
                relevanceTradeId = value;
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

        public string Module
        {
            get
            {
                return module;
            }

            set
            {
                module = value;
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

        public string PayStatus
        {
            get
            {
                return payStatus;
            }

            set
            {
                payStatus = value;
            }
        }

        public string PayTime
        {
            get
            {
                return payTime;
            }

            set
            {
                payTime = value;
            }
        }

        public string PayError
        {
            get
            {
                return payError;
            }

            set
            {
                payError = value;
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

        public string Realname
        {
            get
            {
                return realname;
            }

            set
            {
                realname = value;
            }
        }

        public string Username
        {
            get
            {
                return username;
            }

            set
            {
                username = value;
            }
        }

        public string Number
        {
            get
            {
                return number;
            }

            set
            {
                number = value;
            }
        }

        public string Cellphone
        {
            get
            {
                return cellphone;
            }

            set
            {
                cellphone = value;
            }
        }

        public string Content
        {
            get
            {
                return content;
            }

            set
            {
                content = value;
            }
        }

        public string PayTypeText
        {
            get
            {
                return payTypeText;
            }

            set
            {
                payTypeText = value;
            }
        }

        public string PayStatusText
        {
            get
            {
                return payStatusText;
            }

            set
            {
                payStatusText = value;
            }
        }

        /// <summary>
        /// The setter accepts null, so the initial "" of this field and of the other fields that
        /// start as "" can be replaced by null.
        /// </summary>
        public string PosTypeText
        {
            get
            {
                return posTypeText;
            }

            set
            {
                posTypeText = value;
            }
        }

        public string Sn
        {
            get
            {
                return sn;
            }

            set
            {
                sn = value;
            }
        }

        public string UnionMerchantId
        {
            get
            {
                return unionMerchantId;
            }

            set
            {
                unionMerchantId = value;
            }
        }

        public string UnionMerchantName
        {
            get
            {
                return unionMerchantName;
            }

            set
            {
                unionMerchantName = value;
            }
        }

        public string UnionTerminalId
        {
            get
            {
                return unionTerminalId;
            }

            set
            {
                unionTerminalId = value;
            }
        }

        public string UnionTradeNo
        {
            get
            {
                return unionTradeNo;
            }

            set
            {
                unionTradeNo = value;
            }
        }

        public string UnionReferenceNo
        {
            get
            {
                return unionReferenceNo;
            }

            set
            {
                unionReferenceNo = value;
            }
        }

        public string TransactionId
        {
            get
            {
                return transactionId;
            }

            set
            {
                transactionId = value;
            }
        }

        public string CardNum
        {
            get
            {
                return cardNum;
            }

            set
            {
                cardNum = value;
            }
        }

        public string OperateTime
        {
            get
            {
                return operateTime;
            }

            set
            {
                operateTime = value;
            }
        }

        public string MerchantUserName
        {
            get
            {
                return merchantUserName;
            }

            set
            {
                merchantUserName = value;
            }
        }

        /// <summary>
        /// Setting this does not change the result of calculateOrderAmount, and that method does
        /// not update this field.
        /// </summary>
        public decimal OrderAmount
        {
            get
            {
                return orderAmount;
            }

            set
            {
                orderAmount = value;
            }
        }

        /// <summary>
        /// The setters for the four discount properties feed directly into the three helpers. A
        /// change is seen by the next call, with nothing cached.
        /// </summary>
        public decimal MemberCoupon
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

        public decimal ActivityCoupon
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

        public decimal CardCoupon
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

        public decimal PointDeduction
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

        public decimal NoDiscountAmount
        {
            get
            {
                return noDiscountAmount;
            }

            set
            {
                noDiscountAmount = value;
            }
        }

        public decimal IncomeAmount
        {
            get
            {
                return incomeAmount;
            }

            set
            {
                incomeAmount = value;
            }
        }

        public decimal RefundAmount
        {
            get
            {
                return refundAmount;
            }

            set
            {
                refundAmount = value;
            }
        }

        public decimal Amount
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

        public decimal CouponFee
        {
            get
            {
                return couponFee;
            }

            set
            {
                couponFee = value;
            }
        }

        public decimal SettlementTotalFee
        {
            get
            {
                return settlementTotalFee;
            }

            set
            {
                settlementTotalFee = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list reference itself. Items added to or removed from it
        /// by a caller change what getSuccessRefundListCount counts.
        /// </summary>
        public List<RefundData> RefundList
        {
            get
            {
                return refundList;
            }

            set
            {
                refundList = value;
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

        public List<CustomFormData> CustomForm
        {
            get
            {
                return customForm;
            }

            set
            {
                customForm = value;
            }
        }

        /// <summary>
        /// This property is internal, unlike the public ones around it, so only code in the same
        /// assembly can read or set the invoice data.
        /// </summary>
        internal InvoicePrintData InvoicePrintData
        {
            get
            {
                return invoicePrintData;
            }

            set
            {
                invoicePrintData = value;
            }
        }

        /// <summary>
        /// Only the value 1 enables the face-pay tag in getPayTypeText.
        /// </summary>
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

        public long ReserveOrderId
        {
            get
            {
                return reserveOrderId;
            }

            set
            {
                reserveOrderId = value;
            }
        }

        public long OrderId
        {
            get
            {
                return orderId;
            }

            set
            {
                orderId = value;
            }
        }

        public List<MemberCouponsData> ConsumeCouponList
        {
            get
            {
                return consumeCouponList;
            }

            set
            {
                consumeCouponList = value;
            }
        }

        public PointTicketData PointTicket
        {
            get
            {
                return pointTicket;
            }

            set
            {
                pointTicket = value;
            }
        }

        /// <summary>
        /// Adds the discounts back onto income, with the same terms as getCouponAmount. Example:
        /// income 96.2 plus discounts 3.8 gives 100. NoDiscountAmount and refunds are not included.
        /// </summary>
        public decimal calculateOrderAmount()
        {
            // When all four discounts are zero this returns incomeAmount unchanged. A negative
            // discount lowers the result instead of raising it.
            return incomeAmount + cardCoupon + activityCoupon + memberCoupon + pointDeduction;
        }

        /// <summary>
        /// Counts only refunds with RefundStatus 1. Null entries are skipped, and a null list gives
        /// 0.
        /// </summary>
        public int getSuccessRefundListCount()
        {
            // The count starts at 0, so a null or empty list, or a list with no successful
            // refunds, returns 0.
            int count = 0;
            // The check reads the RefundList property, which returns the same field the setter
            // assigns.
            if (RefundList != null)
            {
                // List enumeration throws InvalidOperationException if the list is changed while
                // this loop runs.
                foreach (RefundData refundData in RefundList)
                {
                    // Only status 1 is counted. Statuses 1, 0 and 1 give a count of 2.
                    if (refundData != null && refundData.RefundStatus == 1)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Appends the face-pay tag only when IsFromFacePay is 1 and PayType is one of the two
        /// listed codes. isSplit puts the tag on its own line.
        /// </summary>
        public String getPayTypeText(bool isSplit = false)
        {
            // Any value other than 1 skips the PayType check entirely, so PayType may be null on
            // that path.
            if (IsFromFacePay == 1)
            {
                // PayType must be non-null on this path, or Equals throws.
                if (PayType.Equals("ali_pay") || PayType.Equals("wx_pay"))
                {
                    // With PayTypeText "X" this gives "X[刷脸支付]", or with isSplit "X\n[刷脸支付]". A
                    // null PayTypeText is formatted as empty, which leaves only the tag.
                    return string.Format(isSplit ? "{0}\n{1}" : "{0}{1}", PayTypeText, "[刷脸支付]");
                } else
                {
                    // The pay type matched neither code, so the stored text is returned unchanged,
                    // including null.
                    return PayTypeText;
                }
            } else
            {
                // Not a face-pay trade, so PayTypeText is returned as stored, null included.
                return PayTypeText;
            }
        }
    }
}
