using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Double-buffered table panel, so relaying its cells does not flicker.
    /// </summary>
    public class MxTablePanel : TableLayoutPanel
    {
        public MxTablePanel()
        {
            DoubleBuffered = true;
        }
    }
}
