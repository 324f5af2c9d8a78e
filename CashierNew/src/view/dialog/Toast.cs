using CashierNew.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// 轻提示:屏幕底部居中的半透明黑底文字,几秒后自动隐藏。DialogManage 复用同一个实例。
    /// </summary>
    public class Toast : Form
    {
        private Label lbMessage;

        private Timer hideTimer;

        public Toast()
        {
            InitializeComponent();
            hideTimer = new Timer();
            hideTimer.Tick += delegate
            {
                hideTimer.Stop();
                Hide();
            };
        }

        /// <summary>
        /// The toast never takes the focus from the window the user is typing in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Shows the message (after the title, when there is one), or replaces the one in view,
        /// and hides it after the given seconds.
        /// </summary>
        public void Show(string title, string message, int seconds)
        {
            lbMessage.Text = string.IsNullOrEmpty(title) ? message : title + "\n" + message;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Size size = TextRenderer.MeasureText(lbMessage.Text, lbMessage.Font, new Size(area.Width / 2, 0), TextFormatFlags.WordBreak);
            ClientSize = new Size(size.Width + 40, size.Height + 24);
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Bottom - Height - area.Height / 6);
            hideTimer.Stop();
            hideTimer.Interval = Math.Max(1, seconds) * 1000;
            hideTimer.Start();
            if (!Visible)
            {
                Show();
            }
            TopMost = true;
        }

        /// <summary>
        /// Closing the shared toast only hides it, so DialogManage can keep using it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                hideTimer.Stop();
                Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                hideTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbMessage
            // 
            this.lbMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMessage.Font = MxFont.Default.font_12px;
            this.lbMessage.ForeColor = System.Drawing.Color.White;
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Toast
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(200, 50);
            this.Controls.Add(this.lbMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Toast";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
