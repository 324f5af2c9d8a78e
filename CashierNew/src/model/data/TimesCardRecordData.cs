/*
 * Holds one times card record as flat fields: ids, counts, names, phone numbers, an amount and
 * several display texts. Only plusPrintCount has behaviour; it raises printCount by one. Every
 * string starts null and every number at 0, and no property checks what it is given. Type and
 * IncomeAmount are kept as text, and IsInfinite stays an int rather than a bool.
 */
using System;

namespace CashierNew.application.model.data
{
    public class TimesCardRecordData
    {
        private int status;
        private int num;
        private int remainTimes;
        /// <summary>
        /// Starts at 0 and changes only through plusPrintCount or the setter.
        /// </summary>
        private int printCount;
        /// <summary>
        /// RecordId, UserId, MemberId and TradeId are longs that start at 0, and nothing here links
        /// them to other objects.
        /// </summary>
        private long recordId;
        private long userId;
        private long memberId;
        private long tradeId;
        /// <summary>
        /// An int rather than a bool, and this class gives no meaning to its values and never reads
        /// it.
        /// </summary>
        private int isInfinite;
        private int day;
        private string title;
        private string shopName;
        private string createTime;
        /// <summary>
        /// TypeText, PayTypeText and FromTypeText hold ready-made text next to the raw Type string,
        /// and nothing here keeps the two in step.
        /// </summary>
        private string typeText;
        private string systemType;
        /// <summary>
        /// Realname, Username and Nickname are stored independently, and any of them may be null.
        /// </summary>
        private string realname;
        private string cardLogoUrl;
        /// <summary>
        /// Cellphone and MemberCellphone are separate fields; nothing copies one into the other.
        /// </summary>
        private string cellphone;
        private string username;
        private string nickname;
        /// <summary>
        /// Kept as text, so summing several records needs parsing by the caller, and the value is
        /// null until set.
        /// </summary>
        private string incomeAmount;
        private string payTypeText;
        private string fromTypeText;
        private string memberCellphone;
        /// <summary>
        /// A string here, unlike the int Type in TemplateData and WxCouponSkuData.
        /// </summary>
        private string type;
        /// <summary>
        /// Stored as given; unlike TimesCardData.ToString, nothing here substitutes a default when
        /// it is empty.
        /// </summary>
        private string unit;
        /// <summary>
        /// Starts false and is the only bool field in the class.
        /// </summary>
        private bool isPrintRemainTimes;

        public int Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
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

        public string ShopName
        {
            get
            {
                return shopName;
            }

            set
            {
                shopName = value;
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

        public string TypeText
        {
            get
            {
                return typeText;
            }

            set
            {
                typeText = value;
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

        public string Nickname
        {
            get
            {
                return nickname;
            }

            set
            {
                nickname = value;
            }
        }

        public string IncomeAmount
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

        public string FromTypeText
        {
            get
            {
                return fromTypeText;
            }

            set
            {
                fromTypeText = value;
            }
        }

        public string MemberCellphone
        {
            get
            {
                return memberCellphone;
            }

            set
            {
                memberCellphone = value;
            }
        }

        public bool IsPrintRemainTimes
        {
            get
            {
                return isPrintRemainTimes;
            }

            set
            {
                isPrintRemainTimes = value;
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

        public string Type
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

        /// <summary>
        /// Increments in place with no upper bound; in an unchecked context int.MaxValue would wrap
        /// to int.MinValue.
        /// </summary>
        public void plusPrintCount()
        {
            printCount++;
        }
    }
}
