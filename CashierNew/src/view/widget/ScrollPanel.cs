using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Panel whose content scrolls with the mouse wheel and a scroll bar once it outgrows the
    /// panel.
    /// </summary>
    public class ScrollPanel : Panel
    {
        public ScrollPanel()
        {
            AutoScroll = true;
            DoubleBuffered = true;
        }

        /// <summary>
        /// Lays the content out again after it changed, so the scroll bar matches its new size.
        /// </summary>
        public void refreshScroll()
        {
            PerformLayout();
            Invalidate(true);
        }

        /// <summary>
        /// Mono measures an AutoSize table of wrapping flow panels as if each took one line, which
        /// cuts off its last rows, so each AutoSize content is held as tall as the rows it laid out.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            foreach (Control content in Controls)
            {
                if (content.AutoSize)
                {
                    fitContent(content);
                }
            }
        }

        internal static void fitContent(Control content)
        {
            int bottom = 0;
            foreach (Control child in content.Controls)
            {
                if (child.Visible)
                {
                    bottom = Math.Max(bottom, child.Bottom + child.Margin.Bottom);
                }
            }
            content.MinimumSize = new Size(0, bottom + content.Padding.Bottom);
        }
    }
}
