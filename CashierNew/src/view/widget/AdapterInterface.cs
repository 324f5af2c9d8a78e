/*
 * Item contract for MxListView: bind a value at an index to a Control, and track selection and
 * default background.
 */
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    public interface AdapterInterface<T>
    {
        Control onBindViewHolder(MxListView<T> list, object value, int index, int itemType);
        void setSelect(bool isSelect);
        void setDefaultBackColor();
        bool isDefaultBackColor();
    }
}
