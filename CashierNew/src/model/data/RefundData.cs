/*
 * Records one refund: ids for the refund, merchant, shop, user, member, WordRecordId and trade;
 * codes and display texts for the module, source, status and POS type; times as strings; the
 * refundable amount as a decimal; and a nested UserInfo. Besides the pass-through properties there
 * is plusPrintCount, the only method here that changes a value on its own, by adding one to the
 * print counter.
 */
namespace CashierNew.application.model.data
{
    public class RefundData
    {
        /// <summary>
        /// PrintCount starts at 0 and changes only through its setter or plusPrintCount; for
        /// example, two plusPrintCount calls on a fresh object leave it at 2.
        /// </summary>
        private int printCount;//录入后的打印记次数
        /// <summary>
        /// Any int is accepted, so a value outside 0 to 2 is kept as set. Refund_status_text is a
        /// separate field and is not derived from this number.
        /// </summary>
        private int refundStatus;   //支付状态0退款中1退款成功2退款关闭  
        /// <summary>
        /// PosTypeText is likewise a separate field and is not computed from this value.
        /// </summary>
        private int posType;//POS机类别1为单机 2为前台
        private long refundId;
        private long merchantId;
        private long shopId;
        private long userId;
        private long memberId;
        private long wordRecordId;
        /// <summary>
        /// TradeId is a long here, while ModifyMemberResult.TradeId is a string, so linking the two
        /// needs a conversion.
        /// </summary>
        private long tradeId;
        private string module;
        private string fromType;
        private string refundMessage;
        private string refundTime;
        private string remark;
        private string createTime;
        /// <summary>
        /// The *_text fields are filled on their own; setting Module, FromType or RefundStatus does
        /// not update them.
        /// </summary>
        private string from_type_text;
        private string module_text;
        private string refund_status_text;
        private string posTypeText;
        /// <summary>
        /// RetryTime is a string with no format check.
        /// </summary>
        private string retryTime;     //重试时间
        /// <summary>
        /// The unit is fen, yet the type is decimal, so a fractional amount can still be stored;
        /// for example, 1250 here is 12.50 yuan when shown to a user.
        /// </summary>
        private decimal refundAmount;  //退款可退的金额（单元：分）
        /// <summary>
        /// UserInfo stays null until assigned, so a reader must check it before use.
        /// </summary>
        private UserInfo userInfo;

        /// <summary>
        /// 支付状态0退款中1退款成功2退款关闭  
        /// </summary>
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

        public string RetryTime
        {
            get
            {
                return retryTime;
            }

            set
            {
                retryTime = value;
            }
        }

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

        public string RefundMessage
        {
            get
            {
                return refundMessage;
            }

            set
            {
                refundMessage = value;
            }
        }

        public string RefundTime
        {
            get
            {
                return refundTime;
            }

            set
            {
                refundTime = value;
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

        public string From_type_text
        {
            get
            {
                return from_type_text;
            }

            set
            {
                from_type_text = value;
            }
        }

        public string Module_text
        {
            get
            {
                return module_text;
            }

            set
            {
                module_text = value;
            }
        }

        public string Refund_status_text
        {
            get
            {
                return refund_status_text;
            }

            set
            {
                refund_status_text = value;
            }
        }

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

        /// <summary>
        /// 退款可退的金额（单元：分）
        /// </summary>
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

        public UserInfo UserInfo
        {
            get
            {
                return userInfo;
            }

            set
            {
                userInfo = value;
            }
        }

        /// <summary>
        /// Adds one to printCount, so 0 becomes 1 and 5 becomes 6; there is no upper bound, and at
        /// int.MaxValue the value wraps to int.MinValue in the default unchecked context.
        /// </summary>
        public void plusPrintCount()
        {
            printCount = printCount + 1;
        }
    }
}
