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

        /// <summary>
        /// Held as tall as the rows it laid out, as ScrollPanel holds its content.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (AutoSize)
            {
                ScrollPanel.fitContent(this);
            }
        }
    }
}
