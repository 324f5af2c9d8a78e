/*
 * A link-style tab button that can show a red number badge and a small red dot near its top right
 * corner. Clicking runs the same single-choice logic as the other tab buttons: it checks itself
 * and unchecks the other entries in its parent TabGroup's TabList. If it is in that list, it also
 * calls onCheckListener. Check switches between a strong blue link style and a gray link style
 * through initStyle. Count and ShowTips only trigger a repaint, and OnPaint turns them into the
 * badge and the dot.
 */
using System;
using System.Windows.Forms;
using CashierNew;
using CashierNew.Properties;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CashierNew.application.view.widget
{
    public class TabButtonStatus : MxButton
    {
        private bool check = false;
        private bool showTips = false;
        private int count = 0;
        private System.ComponentModel.IContainer components;

        public TabButtonStatus()
        {
            InitializeComponent();

            this.FlatAppearance.BorderSize = 0;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(100, 32);
            this.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.TabIndex = 0;
            // Size is set first, but with AutoSize on, the button can be resized to fit its text
            // and padding.
            this.AutoSize = true;
            this.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.UseVisualStyleBackColor = true;
            this.Click += tabClick;
        }


        private void tabClick(Object sender, EventArgs e)
        {
            Check = true;
            if (this.parent != null)
            {
                bool isInGroup = false;
                foreach (TabButtonStatus t in this.parent.TabList)
                {
                    if (t != this)
                    {
                        t.Check = false;
                    }
                    else
                    {
                        isInGroup = true;
                    }
                }
                if (isInGroup)
                {
                    // do callback
                    if (this.parent.onCheckListener != null)
                    {
                        this.parent.onCheckListener(this);
                    }
                }
            }
        }

        public TabGroup parent { get; set; }

        public bool Check
        {
            get
            {
                return this.check;
            }
            set
            {
                this.check = value;
                this.initStyle(this.check ? ButtonType.MxButtonLinkBlueStrong : ButtonType.MxButtonLinkGray);
            }
        }

        public int Count
        {
            get
            {
                return count;
            }
            set
            {
                this.count = value;
                // Refresh repaints at once, whereas ShowTips only invalidates and waits for the
                // next paint cycle.
                this.Refresh();
            }
        }
        public bool ShowTips
        {
            get
            {
                return showTips;
            }
            set
            {
                this.showTips = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A count of zero or below draws no badge.
            if (Count > 0)
            {
                SizeF textSize = e.Graphics.MeasureString(this.count.ToString(), MxFont.Default.font_8px);

                int x = (this.Width - 25);
                int y = 2;
                // The badge is at least 15 pixels wide and grows with the text. If "128" measures
                // 20 wide, the badge becomes 22. If "3" measures 9 wide, 11 is raised to 15.
                float badgeWidth = textSize.Width + 2 < 15f ? 15f : textSize.Width + 2;
                float badgeHeight = 15f;

                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.FillEllipse(new SolidBrush(MxColor.Default.text_red), x, y, badgeWidth, badgeHeight);//设置背景颜色
                // The number is centred across the badge. With Width 100 the badge starts at x 75,
                // and a 9-pixel-wide digit in a 15-pixel badge is drawn from 75 - 1 + 3 = 77.
                e.Graphics.DrawString(count.ToString(), this.Font, Brushes.White, new PointF(x - 1 + (badgeWidth - textSize.Width) / 2, (badgeHeight - textSize.Height) / 2));
            }
            if (showTips)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // A fixed 5 by 5 dot, 20 pixels in from the right edge and 5 down, drawn in
                // addition to any badge.
                e.Graphics.FillEllipse(new SolidBrush(MxColor.Default.text_red), this.Width - 20, 5, 5, 5);//设置背景颜色
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
