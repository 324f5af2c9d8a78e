using System.Windows.Forms;
using System.Windows.Media;

namespace CashierNew.application.view.widget
{
    public class MxTextBox : TextBox
    {
        private const System.Int32 WM_PAINT = 0xF;
        private bool isCenterToVertical = true;//默认垂直方向居中

        public MxTextBox()
        {
            BorderStyle = BorderStyle.None;
        }

        public string HintText { set; get; }

        public bool IsCenterToVertical
        {
            get { return isCenterToVertical; }
            set { isCenterToVertical = value; }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                using (var graphics = this.CreateGraphics())
                {
                    if (string.IsNullOrEmpty(Text) && !Focused && !string.IsNullOrEmpty(HintText))
                    {
                        var stringSize = graphics.MeasureString(HintText, Font);
                        switch (TextAlign)
                        {
                            case HorizontalAlignment.Left:
                                graphics.DrawString(HintText, Font, gray, new System.Drawing.PointF(0, isCenterToVertical ? (this.Height - stringSize.Height) / 2 : 0));
                                break;
                            case HorizontalAlignment.Center:
                                graphics.DrawString(HintText, Font, gray, new System.Drawing.PointF(((this.Width - stringSize.Width) / 2), isCenterToVertical ? (this.Height - stringSize.Height) / 2 : 0));
                                break;
                            case HorizontalAlignment.Right:
                                graphics.DrawString(HintText, Font, gray, new System.Drawing.PointF(this.Width - stringSize.Width, isCenterToVertical ? (this.Height - stringSize.Height) / 2 : 0));
                                break;
                        }
                    }
                }
            }
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        private static Color ConvertToColor(string htmlcolor)
        {
            var color = System.Drawing.ColorTranslator.FromHtml(htmlcolor);
            return Color.FromRgb(color.R, color.G, color.B);
        }

        private static System.Drawing.Brush gray = new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("#e1e1e1"));
    }
}
