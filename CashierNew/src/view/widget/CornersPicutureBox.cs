using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Picture box with its corners rounded by Randus pixels; 0 leaves them square.
    /// </summary>
    public class CornersPicutureBox : PictureBox
    {
        private int randus;

        public int Randus
        {
            get { return randus; }
            set
            {
                randus = value;
                updateRegion();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The arcs use Width and Height, so the clip region must be rebuilt on every resize.
            updateRegion();
        }

        private void updateRegion()
        {
            // The diameter is twice Randus, capped at the shorter side so opposite arcs cannot
            // overlap. For example, Randus 20 on a 100x30 box gives d = 30.
            int d = Math.Min(randus * 2, Math.Min(Width, Height));
            if (d <= 0)
            {
                // A null Region restores the plain rectangle. This happens for Randus 0 or below,
                // or for an empty control.
                Region = null;
                return;
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(0, 0, d, d, 180, 90);
                path.AddArc(Width - d, 0, d, d, 270, 90);
                path.AddArc(Width - d, Height - d, d, d, 0, 90);
                path.AddArc(0, Height - d, d, d, 90, 90);
                path.CloseFigure();
                Region = new Region(path);
            }
        }
    }
}
