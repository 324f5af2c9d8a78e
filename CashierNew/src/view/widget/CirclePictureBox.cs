using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Picture box cut to the circle (ellipse) that fits its size, as for a head picture.
    /// </summary>
    public class CirclePictureBox : PictureBox
    {
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Width > 0 && Height > 0)
            {
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddEllipse(0, 0, Width, Height);
                    Region = new Region(path);
                }
            }
        }
    }
}
