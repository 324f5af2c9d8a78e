/*
 * A WinForms user control with two empty virtual methods for subclasses to override.
 */
using System.Windows.Forms;

namespace CashierNew.application.view.form.setting
{
    public class BaseChildPanel : UserControl
    {
        public virtual void initData()
        {
        }

        public virtual void saveData()
        { 
        }
    }
}
