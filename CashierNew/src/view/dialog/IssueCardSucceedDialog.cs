using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Tells that the physical member card was issued; shown when the server asks for no jump to
    /// recharge.
    /// </summary>
    public partial class IssueCardSucceedDialog : BaseDialog
    {
        public IssueCardSucceedDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            lbMessage.ForeColor = MxColor.Default.text_greed;
            btnSure.initStyle(ButtonType.raduis32_fill);
            base.InitUI();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnSure.PerformClick();
            }
        }
    }
}
