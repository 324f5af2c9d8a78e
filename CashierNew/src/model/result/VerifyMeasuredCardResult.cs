/*
 * Pairs a TimesCardRecordData record with a TimesCardData card; both fields have no modifier, so
 * they are private, and both start null.
 */
using CashierNew.application.model.data;

namespace CashierNew.application.model.result
{
    public class VerifyMeasuredCardResult
    {
        TimesCardRecordData recordInfo;
        /// <summary>
        /// 计次卡信息
        /// </summary>
        TimesCardData cardInfo;

        public TimesCardRecordData RecordInfo { get => recordInfo; set => recordInfo = value; }
        public TimesCardData CardInfo { get => cardInfo; set => cardInfo = value; }
    }
}
