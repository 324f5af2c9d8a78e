using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Table panel whose rows scroll with the mouse wheel and a scroll bar once they outgrow the
    /// panel.
    /// </summary>
    public class TableLayoutScrollPanel : TableLayoutPanel
    {
        public TableLayoutScrollPanel()
        {
            AutoScroll = true;
            DoubleBuffered = true;
        }

        /// <summary>
        /// Lays the rows out again after they changed, so the scroll bar matches their new size.
        /// </summary>
        public void refreshScroll()
        {
            PerformLayout();
            Invalidate(true);
        }
    }
}
