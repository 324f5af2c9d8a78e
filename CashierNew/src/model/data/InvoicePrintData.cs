/*
 * Carries the texts for one invoice print: shop name, QR code URL, expiry time, product name and
 * fee, plus the receipt header, body and footer, telephone and work time. Every field is a string,
 * including fee and expiry, so no number or date formatting happens here; the class stores
 * whatever text the caller provides.
 */
namespace CashierNew.application.model.data
{
    /// <summary>
    /// 打印发票数据结构
    /// </summary>
   public class InvoicePrintData
    {
        private string shopName;

        public string ShopName
        {
            get { return shopName; }
            set { shopName = value; }
        }

        /// <summary>
        /// The URL is kept as plain text; this class neither builds nor checks it.
        /// </summary>
        private string  qrcodeUrl;

        public string QrcodeUrl
        {
            get { return qrcodeUrl; }
            set { qrcodeUrl = value; }
        }

        private string expiresTime;

        public string ExpiresTime
        {
            get { return expiresTime; }
            set { expiresTime = value; }
        }

        private string productName;

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        /// <summary>
        /// Fee is a string, not a decimal, so any amount must be computed and formatted before it
        /// is stored.
        /// </summary>
        private string fee;

        public string Fee
        {
            get { return fee; }
            set { fee = value; }
        }

        /// <summary>
        /// The header, body and footer texts, telephone and work time match same-named strings in
        /// InvoiceSettingData, but nothing here copies values between the two classes.
        /// </summary>
        private string receiptTitle; //小票头部

        public string ReceiptTitle
        {
            get { return receiptTitle; }
            set { receiptTitle = value; }
        }
        private string receiptMiddleText; //小票正文

        public string ReceiptMiddleText
        {
            get { return receiptMiddleText; }
            set { receiptMiddleText = value; }
        }

        private string receiptFooterText; //小票结尾


        public string ReceiptFooterText
        {
            get { return receiptFooterText; }
            set { receiptFooterText = value; }
        }

        private string telephone; //联系电话

        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }

        private string workTime; //营业时间
        
        public string WorkTime
        {
            get { return workTime; }
            set { workTime = value; }
        }
    }
}
