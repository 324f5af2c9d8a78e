using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Tag label framed by a pill-shaped border (half circles at both ends) in MainColor.
    /// </summary>
    public class EllipseBorderLabel : Label
    {
        private Color mainColor = MxColor.Default.them_2;

        public EllipseBorderLabel()
        {
        }

        public EllipseBorderLabel(IContainer container) : this()
        {
            container.Add(this);
        }

        public Color MainColor
        {
            get { return mainColor; }
            set
            {
                mainColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base class paints the text first, and the border is then drawn over it.
            base.OnPaint(e);
            // The diameter is one less than Height so the 1-pixel pen stays inside the control.
            // For example, Height 25 gives end circles 24 pixels across.
            int d = Height - 1;
            if (d <= 0 || Width <= 1)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = new GraphicsPath())
            using (Pen pen = new Pen(mainColor))
            {
                // The left half circle runs from 90 to 270 degrees.
                path.AddArc(0, 0, d, d, 90, 180);
                // The right half circle is clamped at 0, so on a label narrower than its height
                // the two ends overlap instead of going negative.
                path.AddArc(System.Math.Max(0, Width - 1 - d), 0, d, d, 270, 180);
                path.CloseFigure();
                e.Graphics.DrawPath(pen, path);
            }
        }
    }
}
