/*
 * Collects a refund outcome: a long refund id, the RefundData, user and member info, and three
 * lists of MeasuredCardUseStatus. All fields start null or 0 and are set independently of each
 * other.
 */
using CashierNew.application.model.data;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    /// <summary>
    /// 退款响应结果
    /// </summary>
    public class RefundResult
    {
        private long tradeRefundId;
        private RefundData refundInfo;
        private UserInfo userInfo;
        /// <summary>
        /// Reuses MemberData, the same type QueryMemberResult lists.
        /// </summary>
        private MemberData memberInfo;
        private List<MeasuredCardUseStatus> useCardList;
        private List<MeasuredCardUseStatus> giftCardList;
        /// <summary>
        /// All three lists share the element type MeasuredCardUseStatus, so only the list an entry
        /// sits in separates them.
        /// </summary>
        private List<MeasuredCardUseStatus> useTimesCardList;
       

        public long TradeRefundId { get => tradeRefundId; set => tradeRefundId = value; }
        public RefundData RefundInfo { get => refundInfo; set => refundInfo = value; }
        public UserInfo UserInfo { get => userInfo; set => userInfo = value; }
        public MemberData MemberInfo { get => memberInfo; set => memberInfo = value; }
        public List<MeasuredCardUseStatus> UseCardList { get => useCardList; set => useCardList = value; }
        public List<MeasuredCardUseStatus> GiftCardList { get => giftCardList; set => giftCardList = value; }
        public List<MeasuredCardUseStatus> UseTimesCardList { get => useTimesCardList; set => useTimesCardList = value; }
    }
}
