using CashierNew.application.app.manage;
using CashierNew.application.app.print;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Opened instead of a direct print while kitchen printing is on: the receipt printer and the
    /// kitchen printers are ticked apart, and only the ticked ones print.
    /// </summary>
    public partial class PrintOrderDialog : BaseDialog
    {
        private OrderData data;

        public PrintOrderDialog(OrderData data)
        {
            this.data = data;
            InitializeComponent();
            // The count is 0 when the kitchen print setting or its device list is null.
            int count = CashierPool.printCateSetting?.DeviceList?.Count ?? 0;
            cbCate.Text = string.Format("厨房打印机({0}台)", count);
            cbOrder.Checked = true;
            // With no kitchen printers the box is unticked and disabled, so only the receipt
            // printer can print.
            cbCate.Checked = count > 0;
            cbCate.Enabled = count > 0;
            InitUI();
        }

        protected override void InitUI()
        {
            btnSure.initStyle(ButtonType.raduis32_fill);
            base.InitUI();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // If neither box is ticked, the dialog shows a toast and stays open.
            if (!cbOrder.Checked && !cbCate.Checked)
            {
                DialogManage.getInstance().showToast("请选择打印机");
                return;
            }
            // The two boxes are independent, so one click can print both, receipt first.
            if (cbOrder.Checked)
            {
                PrintHelper.getInstance().printOrder(data, null);
            }
            if (cbCate.Checked)
            {
                PrintHelper.getInstance().PrintCateOrder(data);
            }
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
