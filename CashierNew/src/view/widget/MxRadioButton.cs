using System.ComponentModel;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Radio button in the application's font and text colour.
    /// </summary>
    public class MxRadioButton : RadioButton
    {
        public MxRadioButton()
        {
            Font = MxFont.Default.font_10px;
            ForeColor = MxColor.Default.text_1;
            Cursor = Cursors.Hand;
        }

        public MxRadioButton(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
