using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using System.Windows.Forms;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 终端设置(服务器上的 UserSetting,随登录返回):开关为 1 开 2 关,经 HttpAction.updateUserSetting 保存。
    /// </summary>
    public partial class UserSettingPanel : BaseChildPanel
    {
        public UserSettingPanel()
        {
            InitializeComponent();
        }

        public override void initData()
        {
            // With no login result the form shows a default UserSetting, and saveData then returns
            // without saving, so edits made in that state are not kept.
            UserSetting setting = CashierPool.loginResult?.UserSetting ?? new UserSetting();
            chkAutoPrint.Checked = setting.AutoPrint == 1;
            ChildSetting.setValue(numPrintCount, setting.PrintCount);
            ChildSetting.setValue(numRechargePrintCount, setting.RechargePrintCount);
            chkPrintBarcode.Checked = setting.PrintTradeBarcode == 1;
            chkVoiceTips.Checked = setting.VoiceTips == 1;
            chkSelfVoice.Checked = setting.SelfConsumeVoiceTips == 1;
            ChildSetting.setValue(numConsumeWindowTime, setting.ConsumeWindowTime);
            chkAutoCheckout.Checked = setting.AutoCheckout == 1;
            chkShowCoupon.Checked = setting.ShowMemberCoupon == 1;
            chkRefundByCode.Checked = setting.SupportRefundByCode == 1;
            chkNewOrderVoice.Checked = setting.NewOrderVoiceTips == 1;
            chkAutoAccept.Checked = setting.AutoAcceptOrder == 1;
            chkTakeoutAccept.Checked = setting.TakeOutAutoAcceptOrder == 1;
            chkSelfTakeAccept.Checked = setting.SelfTakeAutoAcceptOrder == 1;
            chkAcceptPrint.Checked = setting.AcceptOrderAutoPrint == 1;
            ChildSetting.setValue(numAcceptPrintCount, setting.AcceptOrderPrintCount);
            ChildSetting.setValue(numOrderWindowTime, setting.OrderWindowTime);
        }

        /// <summary>
        /// 勾选为 1;不勾选为 2,原来既不是 1 也不是 2 的(如未设置的 0)保持原值
        /// </summary>
        private static int toSwitch(CheckBox box, int old)
        {
            // Only a stored 1 becomes 2 when unchecked. Any other value is left alone, so an unset
            // 0 is not written as "off": old 0 unchecked gives 0, old 1 unchecked gives 2, and
            // checked always gives 1.
            return box.Checked ? 1 : (old == 1 ? 2 : old);
        }

        public override void saveData()
        {
            // Without a login there is no setting to copy, so nothing is sent to the server.
            if (CashierPool.loginResult == null)
            {
                return;
            }
            // 改的是副本,服务器保存成功后才替换本地的设置
            UserSetting setting = (CashierPool.loginResult.UserSetting ?? new UserSetting()).cloneUserSetting();
            // Each switch passes the copy's current value, so toSwitch can keep values that were
            // never 1 or 2.
            setting.AutoPrint = toSwitch(chkAutoPrint, setting.AutoPrint);
            // The decimal from the spin box is cast to int, which drops any fraction.
            setting.PrintCount = (int)numPrintCount.Value;
            setting.RechargePrintCount = (int)numRechargePrintCount.Value;
            setting.PrintTradeBarcode = toSwitch(chkPrintBarcode, setting.PrintTradeBarcode);
            setting.VoiceTips = toSwitch(chkVoiceTips, setting.VoiceTips);
            setting.SelfConsumeVoiceTips = toSwitch(chkSelfVoice, setting.SelfConsumeVoiceTips);
            setting.ConsumeWindowTime = (int)numConsumeWindowTime.Value;
            setting.AutoCheckout = toSwitch(chkAutoCheckout, setting.AutoCheckout);
            setting.ShowMemberCoupon = toSwitch(chkShowCoupon, setting.ShowMemberCoupon);
            setting.SupportRefundByCode = toSwitch(chkRefundByCode, setting.SupportRefundByCode);
            setting.NewOrderVoiceTips = toSwitch(chkNewOrderVoice, setting.NewOrderVoiceTips);
            setting.AutoAcceptOrder = toSwitch(chkAutoAccept, setting.AutoAcceptOrder);
            setting.TakeOutAutoAcceptOrder = toSwitch(chkTakeoutAccept, setting.TakeOutAutoAcceptOrder);
            setting.SelfTakeAutoAcceptOrder = toSwitch(chkSelfTakeAccept, setting.SelfTakeAutoAcceptOrder);
            setting.AcceptOrderAutoPrint = toSwitch(chkAcceptPrint, setting.AcceptOrderAutoPrint);
            setting.AcceptOrderPrintCount = (int)numAcceptPrintCount.Value;
            setting.OrderWindowTime = (int)numOrderWindowTime.Value;
            // Only the copy is passed; this method never writes to CashierPool.loginResult itself.
            HttpAction.updateUserSetting(setting);
        }
    }
}
