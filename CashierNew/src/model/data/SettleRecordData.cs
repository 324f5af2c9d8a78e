/*
 * Describes a settle record: an int type and print count; ids for the stat record, merchant, shop,
 * user and code; start, end and creation times as strings; a real name, username, number and
 * cellphone; a nested StatInfo; and a total amount kept as a string. Every member is a
 * pass-through with no checks, and unlike RefundData there is no helper to add to PrintCount, so
 * callers must set it directly.
 */
using System;

namespace CashierNew.application.model.data
{
    public class SettleRecordData
    {
        /// <summary>
        /// PrintCount starts at 0.
        /// </summary>
        private int printCount;
        private int type;
        private long statRecordId;
        private long merchantId;
        private long shopId;
        /// <summary>
        /// Userid uses a lowercase "i", unlike UserId in RefundData, so code mapping between the
        /// two must use each spelling as written.
        /// </summary>
        private long userid;
        private long codeId;
        /// <summary>
        /// StartTime and EndTime are strings, and nothing here checks that StartTime comes before
        /// EndTime.
        /// </summary>
        private string startTime;
        private string endTime;
        private string createTime;
        private string realname;
        private string username;
        private string number;
        private string cellphone;
        /// <summary>
        /// StatInfo is null until assigned.
        /// </summary>
        private StatInfo statInfo;
        /// <summary>
        /// AllAmount is a string, while RefundData.RefundAmount is a decimal, so a total must be
        /// parsed before any arithmetic.
        /// </summary>
        private string allAmount;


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

        public long StatRecordId
        {
            get
            {
                return statRecordId;
            }

            set
            {
                statRecordId = value;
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

        public long Userid
        {
            get
            {
                return userid;
            }

            set
            {
                userid = value;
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

        public string StartTime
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

        public string EndTime
        {
            get
            {
                return endTime;
            }

            set
            {
                endTime = value;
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

        public StatInfo StatInfo
        {
            get
            {
                return statInfo;
            }

            set
            {
                statInfo = value;
            }
        }

        public string AllAmount
        {
            get
            {
                return allAmount;
            }

            set
            {
                allAmount = value;
            }
        }

    }
}
