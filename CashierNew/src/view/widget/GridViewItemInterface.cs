/*
 * Grid item contract: bind a value at an index to a Control, and handle selection and default
 * background.
 */
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    public interface GridViewItemInterface
    {
        Control onBindViewHolder(object value, int index, int itemType);
        void setSelect(bool isSelect);
        void setDefaultBackColor();
        bool isDefaultBackColor();
    }
}
