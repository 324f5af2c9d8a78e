using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Quick points: the points typed here are printed on a ticket whose QR code the customer
    /// scans to claim them.
    /// </summary>
    public partial class InputPointDialog : BaseDialog
    {
        public InputPointDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            etPoint.centerToVertical(5, 5);
            btnSure.initStyle(ButtonType.raduis32_fill);
            Shown += (sender, e) => etPoint.requestFocus();
            base.InitUI();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            int point;
            // Digits only (at most 6), so only an empty box or 0 is refused.
            if (!int.TryParse(etPoint.Text, out point) || point <= 0)
            {
                etPoint.requestFocus();
                DialogManage.getInstance().showToast("请输入积分");
                return;
            }
            HttpAction.getInstance().pointTicket(point);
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
