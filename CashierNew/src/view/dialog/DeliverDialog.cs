using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Ships a takeout order: by an express company and its waybill number (deliverType 1), or by
    /// calling a rider (deliverType 2), which is offered only when third-party delivery is open
    /// (thirdPartyDeliver.status 1).
    /// </summary>
    public partial class DeliverDialog : BaseDialog
    {
        private OrderData data;

        public DeliverDialog(OrderData data)
        {
            this.data = data;
            InitializeComponent();
            InitUI();
            // The callback fills the company list and decides the rider button. Until it arrives,
            // the list is empty, so btnSure only shows a toast, and btnRider stays disabled from
            // InitUI.
            HttpAction.getExpressCompany(initCompany);
        }

        protected override void InitUI()
        {
            etExpressNo.centerToVertical(5, 5);
            btnRider.initStyle(ButtonType.raduis32_line_them);
            btnSure.initStyle(ButtonType.raduis32_fill);
            btnRider.Enabled = false;
            base.InitUI();
        }

        private void initCompany(QueryExpressResult result)
        {
            // The reply can come back after the dialog has closed, and touching disposed controls
            // would throw.
            if (IsDisposed)
            {
                return;
            }
            cbCompany.Items.Clear();
            if (result.CompanyList != null)
            {
                cbCompany.Items.AddRange(result.CompanyList.ToArray());
            }
            if (cbCompany.Items.Count > 0)
            {
                cbCompany.SelectedIndex = 0;
            }
            ThirdDeliverStatusData third = result.ThirdPartyDeliver;
            // A missing ThirdPartyDeliver, or any status other than 1, keeps the rider option off.
            btnRider.Enabled = third != null && third.Status == 1;
            lbThird.Text = third?.Text;
        }

        private void btnRider_Click(object sender, EventArgs e)
        {
            // The waybill number and company are sent empty for deliverType 2. Close is handed
            // over rather than called, so the dialog stays open until deliverOrder invokes it.
            HttpAction.deliverOrder(data, 2, Close, "", "");
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            ExpressData company = (ExpressData)cbCompany.SelectedItem;
            if (company == null)
            {
                DialogManage.getInstance().showToast("请选择快递公司");
                return;
            }
            // Whitespace-only input counts as empty, and the trimmed text is what gets sent.
            if (string.IsNullOrEmpty(etExpressNo.Text.Trim()))
            {
                etExpressNo.requestFocus();
                DialogManage.getInstance().showToast("请输入快递单号");
                return;
            }
            HttpAction.deliverOrder(data, 1, Close, etExpressNo.Text.Trim(), company.ExpressName);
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
