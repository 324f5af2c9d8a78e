using System.ComponentModel;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Borderless box of the date panel's hour, minute and second; the panel checks what is typed.
    /// </summary>
    public class DateEditText : TextBox
    {
        public DateEditText()
        {
            BorderStyle = BorderStyle.None;
        }

        public DateEditText(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
