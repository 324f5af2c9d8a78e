using System;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Date field: shows Value in Format (by default yyyy-MM-dd HH:mm:ss), and a click opens a
    /// DateTimePanel below it (with the time row while IsShowTimePanel). The date confirmed there
    /// becomes Value, and callBack is called.
    /// </summary>
    public partial class MxDatePicker : UserControl
    {
        private const string DEFAULT_FORMAT = "yyyy-MM-dd HH:mm:ss";

        public Action callBack;

        private DateTime value;

        private string format;

        public MxDatePicker()
        {
            InitializeComponent();
            lbDate.Font = MxFont.Default.font_10px;
            lbDate.ForeColor = MxColor.Default.text_1;
            lbDate.Click += (sender, e) => showPicker();
            IsShowTimePanel = true;
            showValue();
        }

        public bool IsShowTimePanel { get; set; }

        public string Format
        {
            get { return format; }
            set { format = value; showValue(); }
        }

        public DateTime Value
        {
            get { return value; }
            set { this.value = value; showValue(); }
        }

        /// <summary>
        /// Value as shown, in Format.
        /// </summary>
        public override string Text
        {
            get { return lbDate.Text; }
        }

        private void showValue()
        {
            lbDate.Text = value.ToString(string.IsNullOrEmpty(format) ? DEFAULT_FORMAT : format);
        }

        private void showPicker()
        {
            DateTimePanel panel = new DateTimePanel();
            panel.IsShowTimePanel = IsShowTimePanel;
            panel.CurDateTime = value == default(DateTime) ? DateTime.Now : value;
            ToolStripControlHost host = new ToolStripControlHost(panel);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            // Mono centres the panel on the host's first size and keeps that offset when both grow: pin it top left
            host.ControlAlign = ContentAlignment.TopLeft;
            host.Size = panel.Size;
            // The panel scales to the screen font once shown; the host follows it.
            panel.SizeChanged += (sender, e) => host.Size = panel.Size;
            DropDown dropDown = new DropDown();
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            dropDown.Closed += (sender, e) => BeginInvoke(new Action(dropDown.Dispose));
            panel.selectionDateTime = (DateTime date) =>
            {
                Value = date;
                dropDown.dismiss();
                callBack?.Invoke();
            };
            dropDown.Show(this, new Point(0, Height));
        }

        /// <summary>
        /// With AutoSize, Mono sizes a UserControl to its padding alone (the docked label counts for nothing):
        /// like .NET's GrowOnly, the picker keeps at least the size it has.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            return new Size(Math.Max(size.Width, Width), Math.Max(size.Height, Height));
        }

        /// <summary>
        /// Mono keeps the keyboard on a drop-down shut by Close() (the next key goes to the disposed drop-down):
        /// shut it as Escape does, which gives the keyboard back.
        /// </summary>
        private class DropDown : ToolStripDropDown
        {
            public void dismiss()
            {
                ProcessDialogKey(Keys.Escape);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(MxColor.Default.line_1px))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
