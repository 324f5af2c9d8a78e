using System.Drawing;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Label of a report table: with IsShowBorder it is framed by a line_1px border.
    /// </summary>
    public class BoderLabel : Label
    {
        private bool isShowBorder = true;

        public bool IsShowBorder
        {
            get { return isShowBorder; }
            set
            {
                isShowBorder = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isShowBorder)
            {
                using (Pen pen = new Pen(MxColor.Default.line_1px))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
