// Stand-in for CSkin (CCWin.SkinControl.SkinLine): a horizontal line of LineHeight pixels in LineColor across the control.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>Draws a LineHeight-thick line in LineColor across its width, centred vertically.</summary>
    public class SkinLine : Control
    {
        private Color lineColor = Color.Black;
        private int lineHeight = 1;

        public SkinLine()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        public Color LineColor { get { return lineColor; } set { lineColor = value; Invalidate(); } }
        public int LineHeight { get { return lineHeight; } set { lineHeight = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush brush = new SolidBrush(lineColor))
            {
                e.Graphics.FillRectangle(brush, 0, (Height - lineHeight) / 2, Width, lineHeight);
            }
            base.OnPaint(e);
        }
    }
}
