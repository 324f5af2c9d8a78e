using System.Drawing;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Flat button showing TabImage with its text; IsShowBorder draws a line_1px frame, Selectable
    /// says whether it takes the focus, Data carries the item it acts on.
    /// </summary>
    public class ImgButton : Button
    {
        private bool isShowBorder;

        private Image tabImage;

        public ImgButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.BorderColor = MxColor.Default.line_1px;
            FlatAppearance.MouseOverBackColor = MxColor.Default.them_3;
            FlatAppearance.MouseDownBackColor = MxColor.Default.them_3;
            ForeColor = MxColor.Default.text_1;
            Font = MxFont.Default.font_10px;
            UseVisualStyleBackColor = false;
        }

        public object Data { get; set; }

        public bool IsShowBorder
        {
            get { return isShowBorder; }
            set
            {
                isShowBorder = value;
                FlatAppearance.BorderSize = value ? 1 : 0;
            }
        }

        public bool Selectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public Image TabImage
        {
            get { return tabImage; }
            set
            {
                tabImage = value;
                Image = value;
            }
        }
    }
}
