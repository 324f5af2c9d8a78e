using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Label that shows its Image and its text side by side, spacing pixels apart; the pair is
    /// placed left, centre or right as TextAlign says.
    /// </summary>
    public class IconLabel : Label
    {
        private int spacingValue;

        public int spacing
        {
            get { return spacingValue; }
            set
            {
                spacingValue = value;
                Invalidate();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            if (Image != null)
            {
                // The image and the spacing sit beside the text, so they add to the width. The
                // height grows only when the image plus vertical padding is taller than the text.
                size.Width += Image.Width + spacingValue;
                size.Height = Math.Max(size.Height, Image.Height + Padding.Vertical);
            }
            return size;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image == null)
            {
                // With no image, the stock Label painting and alignment are used unchanged.
                base.OnPaint(e);
                return;
            }
            Size textSize = TextRenderer.MeasureText(e.Graphics, Text, Font);
            int width = Image.Width + spacingValue + textSize.Width;
            int x = Padding.Left;
            // free can be negative when the content is wider than the label, which moves right or
            // centred content left of Padding.Left. For example, Width 100, no padding and content
            // 80 give free 20, so centred x is 10 and right-aligned x is 20.
            int free = Width - Padding.Horizontal - width;
            // Only the horizontal part of TextAlign is used; the image and text are always centred
            // vertically.
            switch (TextAlign)
            {
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    x += free;
                    break;
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    x += free / 2;
                    break;
            }
            e.Graphics.DrawImage(Image, x, (Height - Image.Height) / 2, Image.Width, Image.Height);
            Rectangle textRect = new Rectangle(x + Image.Width + spacingValue, 0, textSize.Width, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, textRect, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPadding);
        }
    }
}
