/*
 * Displays a window title, a name line and a detail text in a scrolling panel; show sets all three
 * texts, refreshes the panel's scrolling, then shows the form.
 */
using CashierNew.application.model;
using CashierNew.application.view.widget;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public partial class DetailDialog : BaseDialog
    {
        public DetailDialog()
        {
            InitializeComponent();
            InitUI();
        }


        public void show(string title,string name,string detail)
        {
            Text = title;
            lbName.Text = name;
            lbDetail.Text = detail;
            tableLayoutPanel1.refreshScroll();
            Show();
        }


    }
}
