using CashierNew.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// 加载中:一个转圈加文字的小模态框。DialogManage 用 ShowDialog 打开,请求结束后 Dispose 关闭(开着时只是隐藏,留给下一次);
    /// 它没有标题栏,也不能被用户关掉。
    /// </summary>
    public class LoadingDialog : BaseDialog
    {
        private string message = "加载中";

        private int angle;

        private Timer spinTimer;

        public LoadingDialog()
        {
            ClientSize = new Size(180, 110);
            Padding = new Padding(0);
            spinTimer = new Timer();
            spinTimer.Interval = 100;
            spinTimer.Tick += delegate
            {
                angle = (angle + 30) % 360;
                Invalidate();
            };
            VisibleChanged += delegate
            {
                spinTimer.Enabled = Visible;
            };
            InitUI();
        }

        public void initMessage(string message)
        {
            this.message = message;
            angle = 0;
            Invalidate();
        }

        public void changeMessage(string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                this.message = message;
                Invalidate();
            }
        }

        /// <summary>
        /// Escape does not close it: only the end of the request does.
        /// </summary>
        protected override void PressEvent(Keys keycode)
        {
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen border = new Pen(MxColor.Default.line_1px))
            {
                g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
            }
            Rectangle circle = new Rectangle((Width - 36) / 2, 18, 36, 36);
            using (Pen track = new Pen(MxColor.Default.them_4, 4))
            using (Pen arc = new Pen(MxColor.Default.them_main, 4))
            {
                g.DrawEllipse(track, circle);
                g.DrawArc(arc, circle, angle, 90);
            }
            TextRenderer.DrawText(g, message, MxFont.Default.font_10px, new Rectangle(0, 62, Width, Height - 62), MxColor.Default.text_1, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposed while ShowDialog runs, it only ends the modal loop (hidden, so that no fade
            // holds the close back) and stays for the next tip: Mono's modal loop never ends once its
            // window is gone, and a request answered inside it (its callback opening the next tip)
            // would outlive it, leaving the other windows disabled.
            if (disposing && Modal)
            {
                Hide();
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (disposing)
            {
                spinTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
