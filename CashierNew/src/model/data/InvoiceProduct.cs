/*
 * Holds one invoice product as an Int64 id and a name. [Serializable] lets it be binary-serialized
 * inside the product list of InvoiceSettingData, which is serializable as well.
 */
using System;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 电子发票商品
    /// </summary>
    [Serializable]
    public class InvoiceProduct
    {
        private Int64 id;

        public Int64 Id
        {
            get { return id; }
            set { id = value; }
        }

        private string productName;

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        /// <summary>
        /// Returns the name, so controls that list products show ProductName; an unset name yields
        /// null.
        /// </summary>
        public override string ToString()
        {
            return productName;
        }
    }

}
