using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 收银设置(checkout_setting);自动收款与自动收款模式在自动收款页。
    /// </summary>
    public partial class CheckoutSettingPanel : BaseChildPanel
    {
        public CheckoutSettingPanel()
        {
            InitializeComponent();
            // 序号即 SkuProductType:ProductSkuType.TYPE_SKU(0)、SettingCheckout.SkuType.SKU_SELECT(1)
            cbSkuType.Items.AddRange(new object[] { "扫码录入", "选择录入" });
        }

        public override void initData()
        {
            SettingCheckout setting = CashierConfig.getCheckoutSetting();
            chkClearAmount.Checked = setting.IsClearAmount;
            chkSmallWindow.Checked = setting.IsSmallWindow;
            chkUseSocket.Checked = setting.IsUseSocket;
            chkPrintCoupon.Checked = setting.IsPrintTradeCoupon;
            // VoiceCheckout is an OperateType; anything but TYPE_OPEN shows unchecked and is saved
            // back as TYPE_CLOSE.
            chkVoice.Checked = setting.VoiceCheckout == OperateType.TYPE_OPEN;
            chkAutoClose.Checked = setting.IsAutoCloseCheckout;
            ChildSetting.setValue(numWindowTime, setting.CheckoutWindowTime);
            chkSku.Checked = setting.IsOpenSkuProduct;
            // Any stored type other than SKU_SELECT shows as index 0, and saving index 0 writes
            // TYPE_SKU, so an unknown value becomes TYPE_SKU on the next save.
            cbSkuType.SelectedIndex = setting.SkuProductType == SettingCheckout.SkuType.SKU_SELECT ? 1 : 0;
        }

        public override void saveData()
        {
            SettingCheckout setting = CashierConfig.getCheckoutSetting();
            setting.IsClearAmount = chkClearAmount.Checked;
            setting.IsSmallWindow = chkSmallWindow.Checked;
            setting.IsUseSocket = chkUseSocket.Checked;
            setting.IsPrintTradeCoupon = chkPrintCoupon.Checked;
            setting.VoiceCheckout = chkVoice.Checked ? OperateType.TYPE_OPEN : OperateType.TYPE_CLOSE;
            setting.IsAutoCloseCheckout = chkAutoClose.Checked;
            setting.CheckoutWindowTime = (int)numWindowTime.Value;
            setting.IsOpenSkuProduct = chkSku.Checked;
            setting.SkuProductType = cbSkuType.SelectedIndex == 1 ? SettingCheckout.SkuType.SKU_SELECT : ProductSkuType.TYPE_SKU;
            CashierConfig.SaveSetting("checkout_setting", setting);
            // Re-read after saving so the shared copy in CashierPool holds what was stored, not
            // the object edited on this page.
            CashierPool.checkoutSetting = CashierConfig.getCheckoutSetting();
            DialogManage.getInstance().showToast("保存成功");
        }
    }
}
