using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CommonLib;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Edits a stored item (opened from SaveDetailDialog after the deposit_order_product_edit
    /// check): warehouse, phone, quantity, expiry, box and remark. The photos are sent back as
    /// they are.
    /// </summary>
    public partial class AddSaveProductDialog : BaseDialog
    {
        private SaveItemData data;

        public AddSaveProductDialog(SaveItemData data)
        {
            this.data = data;
            InitializeComponent();
            lbProduct.Text = data.ProductName;
            etPhone.Text = data.Cellphone;
            etNum.Text = data.ProductNum.ToString();
            etBox.Text = data.BoxName;
            etRemark.Text = data.Remark;
            DateTime expired;
            // An empty or unparseable ExpiredTime falls back to the current time.
            dpExpired.Value = DateTime.TryParse(data.ExpiredTime, out expired) ? expired : DateTime.Now;
            InitUI();
            // Warehouses arrive later. Until then the combo is empty, and saving shows 请选择仓库.
            HttpAction.querySaveWarehouseList(initWarehouse);
        }

        protected override void InitUI()
        {
            new UiParams<EditText>().Add(etPhone).Add(etNum).Add(etBox).Add(etRemark).updateUI(et => et.centerToVertical(5, 5));
            btnSure.initStyle(ButtonType.raduis32_fill);
            base.InitUI();
        }

        private void initWarehouse(QuerySaveResult result)
        {
            // The reply may come after the dialog is closed. A null list leaves the combo empty.
            if (IsDisposed || result.Warehouse == null)
            {
                return;
            }
            foreach (WarehouseData warehouse in result.Warehouse)
            {
                cbWarehouse.Items.Add(warehouse);
                // Preselects the stored warehouse; with no match, nothing is selected.
                if (warehouse.Id == data.WarehouseId)
                {
                    cbWarehouse.SelectedItem = warehouse;
                }
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            WarehouseData warehouse = (WarehouseData)cbWarehouse.SelectedItem;
            int num;
            // Checks run in order, and only the first failure is toasted.
            if (warehouse == null)
            {
                DialogManage.getInstance().showToast("请选择仓库");
            }
            else if (!RegularUtil.isMobileNum(etPhone.Text))
            {
                DialogManage.getInstance().showToast("请输入正确的手机号码");
            }
            else if (!int.TryParse(etNum.Text, out num) || num <= 0)
            {
                DialogManage.getInstance().showToast("请输入寄存数量");
            }
            else
            {
                // The expiry goes as the picker's text and the photos go unchanged. The dialog
                // closes only inside the callback.
                HttpAction.getInstance().updateSaveProduct(data.Id, warehouse.Id, etPhone.Text, num, dpExpired.Text, etRemark.Text, etBox.Text, data.ImgList, () =>
                {
                    DialogManage.getInstance().showToast("修改成功");
                    Close();
                });
            }
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                // Enter goes through the same validation as clicking the button.
                btnSure.PerformClick();
            }
        }
    }
}
