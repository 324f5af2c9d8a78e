/*
 * Pairs a long consume record id with a MemberCouponsData object; both are plain read-write fields
 * that start as 0 and null.
 */
using CashierNew.application.model.data;

namespace CashierNew.application.model.result
{
    /// <summary>
    /// 券码核销单个结果
    /// </summary>
    public class VerifyResult
    {
        //不同码的核销需要返回不同结果，默认返回券码信息
        private long cardConsumeRecordId;
        //券码核销消费记录信息，券码响应结果
        private MemberCouponsData consumeInfo;

        public long CardConsumeRecordId { get => cardConsumeRecordId; set => cardConsumeRecordId = value; }
        public MemberCouponsData ConsumeInfo { get => consumeInfo; set => consumeInfo = value; }
    }
}
