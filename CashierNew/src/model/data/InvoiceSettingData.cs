/*
 * Holds one electronic invoice configuration. It has int channel, status, QR code timeout and
 * detail values, an Int64 setting id, and text fields for the remark, product, tax rate, contact
 * details and receipt parts. It also holds display texts for channel and status and a list of
 * InvoiceProduct. Clone returns a copy whose product list and products are new objects, so editing
 * the copy leaves the original untouched. The class is [Serializable], as is the InvoiceProduct
 * type its list holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 电子发票配置信息
    /// </summary>
    [Serializable]
    public class InvoiceSettingData
    {
        private int channel;

        public int Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        private int status;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        private int qrcodeTimeOut;

        public int QrcodeTimeOut
        {
            get { return qrcodeTimeOut; }
            set { qrcodeTimeOut = value; }
        }

        private int hasDetail;

        public int HasDetail
        {
            get { return hasDetail; }
            set { hasDetail = value; }
        }

        private Int64 settingId;

        public Int64 SettingId
        {
            get { return settingId; }
            set { settingId = value; }
        }

        private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        private string productName;

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        /// <summary>
        /// Tax rate is a string, so it must be parsed before it is used in arithmetic.
        /// </summary>
        private string taxRate;

        public string TaxRate
        {
            get { return taxRate; }
            set { taxRate = value; }
        }

        private string workTime;

        public string WorkTime
        {
            get { return workTime; }
            set { workTime = value; }
        }

        private string telephone;

        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }

        private string receiptTitle;

        public string ReceiptTitle
        {
            get { return receiptTitle; }
            set { receiptTitle = value; }
        }

        private string receiptMiddleText;

        public string ReceiptMiddleText
        {
            get { return receiptMiddleText; }
            set { receiptMiddleText = value; }
        }

        private string receiptFooterText;

        public string ReceiptFooterText
        {
            get { return receiptFooterText; }
            set { receiptFooterText = value; }
        }

        /// <summary>
        /// Channel_text and Status_text are stored next to the int Channel and Status; nothing here
        /// keeps each pair consistent.
        /// </summary>
        private string channel_text;

        public string Channel_text
        {
            get { return channel_text; }
            set { channel_text = value; }
        }

        private string status_text;

        public string Status_text
        {
            get { return status_text; }
            set { status_text = value; }
        }

     
        private List<InvoiceProduct> productList;

        public List<InvoiceProduct> ProductList
        {
            get { return productList; }
            set { productList = value; }
        }


        /// <summary>
        /// Starts with MemberwiseClone, which copies the ints and shares the immutable strings. The
        /// list would otherwise be shared, so it is rebuilt with a new InvoiceProduct per item,
        /// copying Id and ProductName, the only two fields that type has. Null entries stay null,
        /// and a null list stays null in the copy. For example, a list of two products and one null
        /// gives a new three-entry list with two fresh products.
        /// </summary>
        public InvoiceSettingData Clone()
        {
            InvoiceSettingData copy = (InvoiceSettingData)this.MemberwiseClone();
            if (productList != null)
            {
                copy.productList = productList
                    .Select(p => p == null ? null : new InvoiceProduct { Id = p.Id, ProductName = p.ProductName })
                    .ToList();
            }
            return copy;
        }
   
    }
}
