using System.Drawing;
using ZXing;
using ZXing.QrCode;

namespace CommonLib
{
    /// <summary>
    /// 描述：二维码生成
    /// </summary>
    public class ZxingUtil
    {
        /// <summary>
        /// 生成二维码图片，内容为空时返回null
        /// </summary>
        /// <param name="margin">四周留白，单位为二维码模块</param>
        public static Image CreateQrCode(string content, int width, int height, int margin = 1)
        {
            // Null or empty content returns null before the writer runs, so callers must check for
            // null.
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }
            // The UTF-8 character set keeps non-Latin content readable when scanned.
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions
                {
                    Width = width,
                    Height = height,
                    Margin = margin,
                    CharacterSet = "UTF-8"
                }
            };
            return writer.Write(content);
        }
    }
}
