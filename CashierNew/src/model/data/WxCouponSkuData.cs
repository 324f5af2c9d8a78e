/*
 * Holds one SKU entry under a coupon: ids, name, barcode, creation time, a decimal price, two
 * integer type fields, a count and an IsAdd flag. Clone makes a shallow copy, and because every
 * field is a value type or a string, the copy can be changed without affecting the original.
 */
using System;

namespace CashierNew.application.model.data
{
    public class WxCouponSkuData: ICloneable
    {
        private long id;
        private long merchantId;
        private string skuName;
        private string barcode;
        private string createTime;
        /// <summary>
        /// decimal keeps prices such as 0.10 exact, unlike double, so sums of Price values do not
        /// pick up binary rounding errors.
        /// </summary>
        private decimal price;
        private int type;
        private int sourceType;
        /// <summary>
        /// Starts at 0, and nothing here rejects negative values.
        /// </summary>
        private int count;
        /// <summary>
        /// Starts false; this class neither reads nor sets it itself.
        /// </summary>
        private bool isAdd;

        public long Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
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

        public string SkuName
        {
            get
            {
                return skuName;
            }

            set
            {
                skuName = value;
            }
        }

        public string Barcode
        {
            get
            {
                return barcode;
            }

            set
            {
                barcode = value;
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

        public decimal Price
        {
            get
            {
                return price;
            }

            set
            {
                price = value;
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

        public int SourceType
        {
            get
            {
                return sourceType;
            }

            set
            {
                sourceType = value;
            }
        }

        public int Count
        {
            get
            {
                return count;
            }

            set
            {
                count = value;
            }
        }

        public bool IsAdd
        {
            get
            {
                return isAdd;
            }

            set
            {
                isAdd = value;
            }
        }

        public object Clone()
        {
            // Returns object as ICloneable requires, so callers cast the result back to
            // WxCouponSkuData.
            return this.MemberwiseClone();
        }
    }
}
