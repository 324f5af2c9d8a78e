/*
 * Describes an image by an int id, an image path and a second string ImgTmp, each set on its own
 * with no checks.
 */
namespace CashierNew.application.model.data
{
    public class ImageData
    {
        private int id;
        private string imgTmp;
        private string imagePath;

        public int Id { get => id; set => id = value; }
        public string ImagePath { get => imagePath; set => imagePath = value; }
        public string ImgTmp { get => imgTmp; set => imgTmp = value; }
    }
}
