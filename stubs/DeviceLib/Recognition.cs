// Stand-in for the DeviceLib library (DeviceLib.capture.OcrUtil, OpencvCore, DeviceLib.capture.data.OpencvOCRResult): amount recognition from an image, for which no engine is served here.
using System.Drawing;

namespace DeviceLib.capture
{
    public class OcrUtil
    {
        /// <summary>The text read from the image: no OCR engine is served here, so always empty.</summary>
        public static string ocr(Bitmap bitmap, bool isUseAliOcr)
        {
            return "";
        }
    }

    public class OpencvCore
    {
        /// <summary>The number read from the image: no recognition engine is served here, so an empty result.</summary>
        public static data.OpencvOCRResult startIndentify(Bitmap bitmap, bool b, bool isClear)
        {
            return new data.OpencvOCRResult();
        }
    }
}

namespace DeviceLib.capture.data
{
    public class OpencvOCRResult
    {
        /// <summary>The number read; null when none.</summary>
        public object Num { get; set; }
    }
}
