using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Flow panel whose content scrolls with the mouse wheel and a scroll bar once it outgrows the
    /// panel.
    /// </summary>
    public class ScrollFlowlayoutPanel : FlowLayoutPanel
    {
        public ScrollFlowlayoutPanel()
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
    }
}
