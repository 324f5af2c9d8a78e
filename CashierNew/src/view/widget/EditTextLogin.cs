/*
 * Login text box that draws its own decorations on top of the native control after each paint: a
 * bottom underline whose colour depends on focus, an optional icon at the top-left, and grey hint
 * text while the box is empty and unfocused.
 */
using CashierNew.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// 登录输入框
    /// </summary>
    public class EditTextLogin : TextBox
    {
        private const int WM_PAINT = 0x000F;

        public EditTextLogin()
        {
            // Turning off AutoSize lets the height be set freely instead of following the font.
            this.AutoSize = false;
            this.BorderStyle = BorderStyle.None;
        }

        public string HintText { get; set; }

        public Bitmap Icon { get; set; }

        public bool UnderLine { get; set; }

        protected override void WndProc(ref Message m)
        {
            // The base paint runs first so the overlays below land on top of the native drawing.
            base.WndProc(ref m);

            switch (m.Msg)
            {
                case WM_PAINT:
                    try
                    {
                        using (Graphics g = CreateGraphics())
                        {
                            // The line sits on the last pixel row and spans the full width.
                            if (UnderLine)
                                g.DrawLine(new Pen(Focused ? MxColor.Default.them_main : MxColor.Default.line_1px), 0, this.Height - 1, this.Width - 1, this.Height - 1);
                            if (Icon != null)
                                g.DrawImage(Icon, 2, 4);
                            if (string.IsNullOrEmpty(this.Text) && !Focused && !string.IsNullOrEmpty(HintText))
                            {
                                SizeF size = g.MeasureString(HintText, Font);
                                // The hint starts 5px right of the icon, or at x=5 without one. It
                                // is centred vertically, e.g. height 30 with text 14 high gives
                                // y=8.
                                g.DrawString(HintText, Font, Brushes.LightGray, new PointF(Icon == null ? 5 : Icon.Width + 5, (this.Height - size.Height) / 2));
                            }
                        }
                    }
                    catch
                    { }
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
