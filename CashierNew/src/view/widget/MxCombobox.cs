using System.ComponentModel;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Drop-down list in the application's font and text colour; Data carries what it is bound to.
    /// </summary>
    public class MxCombobox : ComboBox
    {
        public MxCombobox()
        {
            Font = MxFont.Default.font_10px;
            ForeColor = MxColor.Default.text_1;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public MxCombobox(IContainer container) : this()
        {
            container.Add(this);
        }

        public object Data { get; set; }
    }
}
