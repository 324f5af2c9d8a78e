using System.Collections.Generic;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// One group of tabs: a tab added here gets the group as its parent, and on a click it checks
    /// itself, unchecks the others of TabList and calls onCheckListener with itself.
    /// </summary>
    public class TabGroup
    {
        public delegate void OnCheckListener(object tab);

        public TabGroup.OnCheckListener onCheckListener;

        private List<Control> tabList = new List<Control>();

        public List<Control> TabList
        {
            get { return tabList; }
        }

        public TabGroup Add(Control tab)
        {
            tabList.Add(tab);
            if (tab is TabButton)
            {
                ((TabButton)tab).parent = this;
            }
            else if (tab is TabMxButton)
            {
                ((TabMxButton)tab).parent = this;
            }
            else if (tab is TabButtonPayType)
            {
                ((TabButtonPayType)tab).parent = this;
            }
            else if (tab is TabButtonStatus)
            {
                ((TabButtonStatus)tab).parent = this;
            }
            return this;
        }
    }
}
