using System;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Label that can be clicked from code, as the arrow keys do when they move along a list of
    /// labels.
    /// </summary>
    public class ClickLabel : Label
    {
        public ClickLabel()
        {
            Cursor = Cursors.Hand;
        }

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }
    }
}
