using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 订单设置(order_setting):各类订单自动接单、接单打印、新订单提醒。
    /// </summary>
    public partial class OrderSettingPanel : BaseChildPanel
    {
        public OrderSettingPanel()
        {
            InitializeComponent();
        }

        public override void initData()
        {
            SettingOrder setting = CashierConfig.getOrderSetting();
            chkEatIn.Checked = setting.EatInAutoAccept;
            chkTakeout.Checked = setting.TakeoutAutoAccept;
            chkSelf.Checked = setting.SelftAutoAccept;
            chkReserve.Checked = setting.ReserverAutoAccept;
            chkPrint.Checked = setting.AcceptAutoPrint;
            ChildSetting.setValue(numPlayCount, setting.PlayCount);
            ChildSetting.setValue(numWindowTime, setting.WindowTime);
            ChildSetting.setValue(numModule, setting.DefaultModule);
        }

        public override void saveData()
        {
            // Start from the stored object so any fields this panel does not show keep their saved
            // values.
            SettingOrder setting = CashierConfig.getOrderSetting();
            setting.EatInAutoAccept = chkEatIn.Checked;
            setting.TakeoutAutoAccept = chkTakeout.Checked;
            setting.SelftAutoAccept = chkSelf.Checked;
            setting.ReserverAutoAccept = chkReserve.Checked;
            setting.AcceptAutoPrint = chkPrint.Checked;
            // The (int) cast drops any fraction of the control's decimal Value.
            setting.PlayCount = (int)numPlayCount.Value;
            setting.WindowTime = (int)numWindowTime.Value;
            setting.DefaultModule = (int)numModule.Value;
            CashierConfig.SaveSetting("order_setting", setting);
            // Reload the shared copy from config so other code reads what was just saved.
            CashierPool.orderSetting = CashierConfig.getOrderSetting();
            DialogManage.getInstance().showToast("保存成功");
        }
    }
}
