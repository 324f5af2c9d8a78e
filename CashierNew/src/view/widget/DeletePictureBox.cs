using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Picture box with a red delete mark in its top right corner while CloseVisible is on; a click
    /// on the mark takes the box out of its parent, a click elsewhere is an ordinary Click.
    /// </summary>
    public class DeletePictureBox : PictureBox
    {
        private const int CLOSE_SIZE = 16;

        private bool closeVisible = true;

        public bool CloseVisible
        {
            get { return closeVisible; }
            set
            {
                closeVisible = value;
                Invalidate();
            }
        }

        private Rectangle closeRect
        {
            get { return new Rectangle(Width - CLOSE_SIZE, 0, CLOSE_SIZE, CLOSE_SIZE); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (!closeVisible)
            {
                return;
            }
            Rectangle r = closeRect;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush brush = new SolidBrush(MxColor.Default.text_red))
            using (Pen pen = new Pen(MxColor.Default.color_white, 2))
            {
                pe.Graphics.FillEllipse(brush, r);
                r.Inflate(-4, -4);
                pe.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                pe.Graphics.DrawLine(pen, r.Right, r.Top, r.Left, r.Bottom);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;
            if (closeVisible && me != null && closeRect.Contains(me.Location) && Parent != null)
            {
                Parent.Controls.Remove(this);
                return;
            }
            base.OnClick(e);
        }
    }
}
