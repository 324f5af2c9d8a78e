/*
 * Holds one times card record and turns it into a one-line label through ToString. The label's
 * branch depends on isGift, cardInfoId and isInfinite, and each branch reads different fields:
 * timeNum, retainTimes, Unit or ExpireTime. Clone returns a shallow copy so callers can change
 * counts on the copy. CreateTime and CreateTime1 read and write the same createTime field.
 */
using CommonLib;
using System;

namespace CashierNew.application.model.data
{
    public class TimesCardData : ICloneable
    {
        private int cardStatus;
        private int remainTimes;
        private int retainTimes;
        /// <summary>
        /// Num, TimeNum, RemainTimes and RetainTimes are separate fields. ToString reads only
        /// timeNum in the gift branch and retainTimes in the counted non-gift branch, and never
        /// reads num or remainTimes.
        /// </summary>
        private int num;
        private int timeNum;
        /// <summary>
        /// An int, not a bool: ToString treats exactly 0 as a counted card and any other value as
        /// unlimited.
        /// </summary>
        private int isInfinite;
        private int day;
        private int timeDay;
        private long timesId;
        private long memberId;
        private long cardInfoId;
        /// <summary>
        /// ToString passes ExpireTime * 1000 to DateTimeUtil.long2DateTime; StartTime is not read
        /// anywhere in this class.
        /// </summary>
        private long startTime;
        private long expireTime;
        private long recordId;
        private string createTime;
        private string systemType;
        private string title;
        private string cardLogoUrl;
        private string wxCardCode;
        private string timeSalePrice;
        private string unit;
        private bool isGift;

        public int CardStatus
        {
            get
            {
                return cardStatus;
            }

            set
            {
                cardStatus = value;
            }
        }

        public int RemainTimes
        {
            get
            {
                return remainTimes;
            }

            set
            {
                remainTimes = value;
            }
        }

        public int RetainTimes
        {
            get
            {
                return retainTimes;
            }

            set
            {
                retainTimes = value;
            }
        }

        public int Num
        {
            get
            {
                return num;
            }

            set
            {
                num = value;
            }
        }

        public int TimeNum
        {
            get
            {
                return timeNum;
            }

            set
            {
                timeNum = value;
            }
        }

        public long TimesId
        {
            get
            {
                return timesId;
            }

            set
            {
                timesId = value;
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

        public long CardInfoId
        {
            get
            {
                return cardInfoId;
            }

            set
            {
                cardInfoId = value;
            }
        }

        public long StartTime
        {
            get
            {
                return startTime;
            }

            set
            {
                startTime = value;
            }
        }

        public long ExpireTime
        {
            get
            {
                return expireTime;
            }

            set
            {
                expireTime = value;
            }
        }

        public long RecordId
        {
            get
            {
                return recordId;
            }

            set
            {
                recordId = value;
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

        public string Title
        {
            get
            {
                return title;
            }

            set
            {
                title = value;
            }
        }

        public string CardLogoUrl
        {
            get
            {
                return cardLogoUrl;
            }

            set
            {
                cardLogoUrl = value;
            }
        }

        public string WxCardCode
        {
            get
            {
                return wxCardCode;
            }

            set
            {
                wxCardCode = value;
            }
        }

        public string TimeSalePrice
        {
            get
            {
                return timeSalePrice;
            }

            set
            {
                timeSalePrice = value;
            }
        }

        public bool IsGift
        {
            get
            {
                return isGift;
            }

            set
            {
                isGift = value;
            }
        }

        /// <summary>
        /// Shares the createTime field with CreateTime, so writing either one changes both.
        /// </summary>
        public string CreateTime1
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

        public string SystemType
        {
            get
            {
                return systemType;
            }

            set
            {
                systemType = value;
            }
        }

        public int IsInfinite
        {
            get
            {
                return isInfinite;
            }

            set
            {
                isInfinite = value;
            }
        }

        public string Unit
        {
            get
            {
                return unit;
            }

            set
            {
                unit = value;
            }
        }

        public int Day
        {
            get
            {
                return day;
            }

            set
            {
                day = value;
            }
        }

        public int TimeDay
        {
            get
            {
                return timeDay;
            }

            set
            {
                timeDay = value;
            }
        }

        public override String ToString()
        {
            // A gift with a positive cardInfoId gets the full price label; a gift with cardInfoId
            // of 0 or below shows only its title.
            if (isGift)
            {
                if (cardInfoId > 0)
                {
                    // Builds title（label/price元countunit） with full-width brackets. Label is what
                    // ApplicationConfig.get returns for SystemType, count is timeNum when
                    // isInfinite is 0 and "无限" otherwise, and unit falls back to "次" when Unit is
                    // null or empty. For example, title "A", a label of "B", timeSalePrice "30",
                    // isInfinite 0, timeNum 10 and an empty Unit give A（B/30元10次）.
                    return string.Format("{0}（{1}/{2}元{3}{4}）",
                        title,
                        CashierNew.application.app.utils.ApplicationConfig.get(SystemType, ""),
                        timeSalePrice,
                        isInfinite == 0 ? timeNum.ToString() : "无限", string.IsNullOrEmpty(Unit) ? "次" : Unit);
                } else
                {
                    return title;
                }
            }
            else
            {
                if (IsInfinite == 0)
                {
                    // A counted non-gift card shows retainTimes, not remainTimes, with the same
                    // "次" fallback; title "A", retainTimes 3 and a null Unit give A(剩余3次).
                    return string.Format("{0}(剩余{1}{2})", title, retainTimes, string.IsNullOrEmpty(Unit) ? "次" : Unit);
                }
                else
                {
                    // In the unlimited non-gift case the local expireTime hides the field of the
                    // same name inside this block.
                    DateTime expireTime = DateTimeUtil.long2DateTime(ExpireTime * 1000);
                    // Measured from midnight today rather than from now, so the time of day of the
                    // call does not change the result.
                    TimeSpan subTime = expireTime.Subtract(DateTime.Now.Date);
                    // TimeSpan.Days keeps only whole days, and the +1 counts today. An expiry
                    // tomorrow at 10:00 is 1 day 10 hours away, so Days is 1 and the label reads
                    // 2天; an expiry later today reads 1天.
                    return string.Format("{0}(剩余{1}天)", title, subTime.Days + 1);
                }
            }
        }

        /// <summary>
        /// MemberwiseClone copies every field, so changing the copy's TimeNum leaves the card in
        /// the list untouched.
        /// </summary>
        public object Clone()
        {
            // Every field is a value type or a string, so the shallow copy shares no mutable
            // object with the original.
            return this.MemberwiseClone();
        }
    }
}
