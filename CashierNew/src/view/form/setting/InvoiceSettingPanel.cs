using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 电子发票设置(服务器上的 InvoiceSettingData,登录时取得),经 HttpAction.updateInvoiceInfo 保存,需要发票设置权限。
    /// </summary>
    public partial class InvoiceSettingPanel : BaseChildPanel
    {
        public InvoiceSettingPanel()
        {
            InitializeComponent();
        }

        public override void initData()
        {
            // With no loaded settings the form shows an empty default object. That object is not
            // stored into CashierPool.
            InvoiceSettingData data = CashierPool.invoiceSettingData ?? new InvoiceSettingData();
            tvChannel.Text = data.Channel_text;
            tvStatus.Text = data.Status_text;
            // Only 1 counts as enabled. Any other stored value shows as unchecked and is saved
            // back as 0.
            chkStatus.Checked = data.Status == 1;
            chkHasDetail.Checked = data.HasDetail == 1;
            ChildSetting.setValue(numTimeOut, data.QrcodeTimeOut);
            etProductName.Text = data.ProductName;
            etTaxRate.Text = data.TaxRate;
            etWorkTime.Text = data.WorkTime;
            etTelephone.Text = data.Telephone;
            etReceiptTitle.Text = data.ReceiptTitle;
            etReceiptMiddle.Text = data.ReceiptMiddleText;
            etReceiptFooter.Text = data.ReceiptFooterText;
            etRemark.Text = data.Remark;
        }

        public override void saveData()
        {
            // Without loaded settings there is nothing to copy from, so nothing is sent. A refetch
            // is started and the user has to save again.
            if (CashierPool.invoiceSettingData == null)
            {
                DialogManage.getInstance().showToast("未获取到发票设置，请稍后重试");
                HttpAction.getInvoiceInfo();
                return;
            }
            // 改的是副本,服务器保存成功后才替换本地的设置
            InvoiceSettingData data = CashierPool.invoiceSettingData.Clone();
            data.Status = chkStatus.Checked ? 1 : 0;
            data.HasDetail = chkHasDetail.Checked ? 1 : 0;
            // The designer limits this control to whole numbers from 0 to 100000, so the cast
            // always fits an int.
            data.QrcodeTimeOut = (int)numTimeOut.Value;
            data.ProductName = etProductName.Text.Trim();
            data.TaxRate = etTaxRate.Text.Trim();
            data.WorkTime = etWorkTime.Text.Trim();
            data.Telephone = etTelephone.Text.Trim();
            data.ReceiptTitle = etReceiptTitle.Text.Trim();
            data.ReceiptMiddleText = etReceiptMiddle.Text.Trim();
            data.ReceiptFooterText = etReceiptFooter.Text.Trim();
            data.Remark = etRemark.Text.Trim();
            // The values are read before this asynchronous check, so the callback sends what the
            // form held at save time. If the check fails, nothing is sent from here.
            HttpAction.verifyUserPermission("invoice_update", isPass =>
            {
                if (isPass)
                {
                    HttpAction.updateInvoiceInfo(data);
                }
            });
        }
    }
}
