using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Double-buffered panel, so swapping the page it holds does not flicker.
    /// </summary>
    public class MxPanel : Panel
    {
        public MxPanel()
        {
            DoubleBuffered = true;
        }
    }
}
