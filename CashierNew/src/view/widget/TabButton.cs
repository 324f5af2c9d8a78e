using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Title bar tab: TabImage and TabText side by side in TextColor, on a them_2 face while
    /// Checked, with a red dot while ShowTips is on. Within a TabGroup a click checks it, unchecks
    /// the others and calls the group's onCheckListener.
    /// </summary>
    public class TabButton : UserControl
    {
        private const int IMAGE_SPACE = 5;

        private bool isChecked;
        private bool showTips;
        private Image tabImage;
        private string tabText = "";
        private Color textColor = MxColor.Default.color_white;

        public TabButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Font = MxFont.Default.font_12px;
            Cursor = Cursors.Hand;
            Click += tabClick;
        }

        public TabGroup parent { get; set; }

        /// <summary>
        /// Setting Checked only changes the look; it neither unchecks the others nor calls the
        /// listener.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Invalidate(); }
        }

        public bool ShowTips
        {
            get { return showTips; }
            set { showTips = value; Invalidate(); }
        }

        public Image TabImage
        {
            get { return tabImage; }
            set { tabImage = value; Invalidate(); }
        }

        public string TabText
        {
            get { return tabText; }
            set { tabText = value ?? ""; Invalidate(); }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; Invalidate(); }
        }

        public void performClick()
        {
            OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// Same rules as TabMxButton: every entry of parent.TabList must be a TabButton, the
        /// others are unchecked, and the listener runs only when this tab is in the list.
        /// </summary>
        private void tabClick(object sender, EventArgs e)
        {
            Checked = true;
            if (parent == null)
            {
                return;
            }
            bool isInGroup = false;
            foreach (TabButton t in parent.TabList)
            {
                if (t != this)
                {
                    t.Checked = false;
                }
                else
                {
                    isInGroup = true;
                }
            }
            if (isInGroup && parent.onCheckListener != null)
            {
                parent.onCheckListener(this);
            }
        }

        private Size contentSize()
        {
            Size textSize = TextRenderer.MeasureText(tabText, Font);
            if (tabImage == null)
            {
                return textSize;
            }
            return new Size(tabImage.Width + IMAGE_SPACE + textSize.Width, Math.Max(tabImage.Height, textSize.Height));
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size content = contentSize();
            return new Size(content.Width + Padding.Horizontal, content.Height + Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isChecked)
            {
                using (Brush brush = new SolidBrush(MxColor.Default.them_2))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            Size content = contentSize();
            int x = Padding.Left + (Width - Padding.Horizontal - content.Width) / 2;
            if (tabImage != null)
            {
                e.Graphics.DrawImage(tabImage, x, (Height - tabImage.Height) / 2, tabImage.Width, tabImage.Height);
                x += tabImage.Width + IMAGE_SPACE;
            }
            TextRenderer.DrawText(e.Graphics, tabText, Font, new Rectangle(x, 0, Width - x, Height), textColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            if (showTips)
            {
                // The dot sits at the top right of the image and text, 6 px across.
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (Brush brush = new SolidBrush(MxColor.Default.text_red))
                {
                    e.Graphics.FillEllipse(brush, x + TextRenderer.MeasureText(tabText, Font).Width, (Height - content.Height) / 2, 6, 6);
                }
            }
        }
    }
}
