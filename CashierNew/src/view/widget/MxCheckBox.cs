using System.ComponentModel;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Check box in the application's font and text colour; Data carries the item it stands for.
    /// </summary>
    public class MxCheckBox : CheckBox
    {
        public MxCheckBox()
        {
            Font = MxFont.Default.font_10px;
            ForeColor = MxColor.Default.text_1;
            Cursor = Cursors.Hand;
        }

        public MxCheckBox(IContainer container) : this()
        {
            container.Add(this);
        }

        public object Data { get; set; }
    }
}
