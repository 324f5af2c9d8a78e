/*
 * Holds a QR code URL string and an int order id; each is read and written directly, with no
 * checks.
 */
namespace CashierNew.application.model.data
{
    public class AddSaveItemResult
    {
        /// <summary>
        /// 三张叠加图片
        /// </summary>
        private string qrcodeUrl;
        private int orderId;

        public string QrcodeUrl { get => qrcodeUrl; set => qrcodeUrl = value; }
        public int OrderId { get => orderId; set => orderId = value; }
    }
}
