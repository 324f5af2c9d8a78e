/*
 * Paints a title bar background as a horizontal gradient between two theme colours, chosen by
 * PanelStyle. THEM_COLOR_FILL fills the whole client rectangle, and GRAY_LINE_4PX fills a rounded
 * shape whose ends are half circles. The constructor's control styles send all painting through
 * OnPaint with double buffering, so the rectangle and brush are rebuilt from the current size on
 * every paint. Setting PanelStyle only stores the value and does not request a repaint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    class TitlePanel : TableLayoutPanel
    {

        public enum BackgroudStyle { THEM_COLOR_FILL, GRAY_LINE_4PX }

        private BackgroudStyle style = BackgroudStyle.THEM_COLOR_FILL;

        private Rectangle rectangle;

        public BackgroudStyle PanelStyle {
            set { style = value; }
            get { return style; }
        }

        public TitlePanel()
        {
            // ResizeRedraw is needed because the gradient spans the full current width; without it
            // a resize would repaint only the newly exposed strip and leave a stretched seam.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            rectangle = new Rectangle(0,0,this.Width,this.Height);
            // The gradient runs left to right, from them_main at the left edge to them_2 at the
            // right.
            LinearGradientBrush gBrush = new LinearGradientBrush(rectangle, MxColor.Default.them_main, MxColor.Default.them_2, LinearGradientMode.Horizontal);
            switch (style)
            {
                case BackgroudStyle.THEM_COLOR_FILL:
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    GraphicsPath path = new GraphicsPath();
                    path.AddRectangle(rectangle);
                    e.Graphics.FillPath(gBrush, path);
                    break;
                case BackgroudStyle.GRAY_LINE_4PX:
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;//高质量显示
                    // Passing the height as the arc size makes each end a half circle. For a
                    // 200x40 panel, the arcs are 40x40 boxes at x 0 and x 159, and the bottom ones
                    // start at y -1, which gives a pill shape.
                    e.Graphics.FillPath(gBrush, DrawRoundRect(rectangle.X, rectangle.Y, rectangle.Width-1, rectangle.Height-1, rectangle.Height));
                    break;
           }
        }

        /// <summary>
        /// Builds a closed path of four quarter arcs, clockwise from the top-left. CloseAllFigures
        /// joins them with straight edges. The radius argument is used as the width and height of
        /// each arc's bounding box, so it acts as a diameter.
        /// </summary>
        private GraphicsPath DrawRoundRect(int x, int y, int right, int bottom, int radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddArc(x, y, radius, radius, 180, 90);
            // Arc positions use right and bottom as absolute edges, so this only
            // lines up when x and y are zero, as they are here.
            gp.AddArc(right - radius, y, radius,radius, 270, 90);
            gp.AddArc(right - radius, bottom - radius, radius, radius, 0, 90);
            gp.AddArc(x, bottom - radius, radius, radius , 90, 90);
            gp.CloseAllFigures();
            return gp;
        }
    }
}
