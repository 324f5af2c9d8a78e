using CashierNew.application.view.form;
using CashierNew.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Base of the dialogs: a borderless window on top, with a 30 px title bar that shows Text and a
    /// close mark, moved by that bar. Escape closes it; the other keys go to PressEvent.
    /// </summary>
    public class BaseDialog : Form
    {
        private const int TITLE_HEIGHT = 30;

        private Point dragPoint;

        private bool isFading;

        public BaseDialog()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            KeyPreview = false;
            BackColor = Color.White;
            Padding = new Padding(4, TITLE_HEIGHT + 4, 4, 4);
            DoubleBuffered = true;
            KeyDown += onKeyDown;
            TextChanged += delegate { Invalidate(); };
        }

        protected virtual void InitUI()
        {
            addPressEvent(Controls);
        }

        protected virtual void PressEvent(Keys keycode)
        {
            if (keycode == Keys.Escape)
            {
                Close();
            }
        }

        public void addPressEvent(Control.ControlCollection controls)
        {
            BaseForm.bindKeyDown(controls, onKeyDown);
        }

        private void onKeyDown(object sender, KeyEventArgs e)
        {
            PressEvent(e.KeyCode);
        }

        private Rectangle closeRect
        {
            get { return new Rectangle(Width - TITLE_HEIGHT, 0, TITLE_HEIGHT, TITLE_HEIGHT); }
        }

        /// <summary>
        /// A visible dialog fades out before it really closes, so FormClosed comes after Close()
        /// returns: callers subscribe to it right after calling Close().
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel || isFading || !Visible || e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            e.Cancel = true;
            isFading = true;
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                Opacity -= 0.25;
                // Mono drops a Close made while another window is modal (a message box, or a loading
                // tip that the dialog's own request opened): it is tried again until it takes.
                if (Opacity <= 0.01 && Enabled)
                {
                    Close();
                    if (IsDisposed)
                    {
                        timer.Dispose();
                    }
                }
            };
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(MxColor.Default.them_main))
            {
                e.Graphics.FillRectangle(brush, 0, 0, Width, TITLE_HEIGHT);
            }
            TextRenderer.DrawText(e.Graphics, Text, MxFont.Default.font_10px, new Rectangle(10, 0, Width - TITLE_HEIGHT - 10, TITLE_HEIGHT), Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, "×", MxFont.Default.font_12px, closeRect, Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            using (Pen pen = new Pen(MxColor.Default.line_1px))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragPoint = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && dragPoint.Y < TITLE_HEIGHT)
            {
                Location = new Point(Location.X + e.X - dragPoint.X, Location.Y + e.Y - dragPoint.Y);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (closeRect.Contains(e.Location))
            {
                Close();
            }
        }
    }
}
