using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 系统设置(system_setting):开机启动(当前用户的 Run 注册表项)、悬浮窗显示与不透明度,保存后立即生效。
    /// </summary>
    public partial class SystemSettingPanel : BaseChildPanel
    {
        /// <summary>
        /// Per-user Run key, so writing it needs no administrator rights.
        /// </summary>
        private const string RUN_KEY = @"Software\Microsoft\Windows\CurrentVersion\Run";

        public SystemSettingPanel()
        {
            InitializeComponent();
        }

        public override void initData()
        {
            SettingSystem setting = CashierConfig.getSystemSetting();
            chkAutoStart.Checked = setting.IsAutoStart;
            chkPreventKill.Checked = setting.IsPreventKill;
            chkShowSupend.Checked = setting.IsShowSupend;
            ChildSetting.setValue(numOpacity, setting.Opacity);
        }

        public override void saveData()
        {
            SettingSystem setting = CashierConfig.getSystemSetting();
            setting.IsAutoStart = chkAutoStart.Checked;
            setting.IsPreventKill = chkPreventKill.Checked;
            setting.IsShowSupend = chkShowSupend.Checked;
            setting.Opacity = (int)numOpacity.Value;
            CashierConfig.SaveSetting("system_setting", setting);
            CashierPool.systemSetting = CashierConfig.getSystemSetting();

            DialogManage.getInstance().refreshSuspendWindow();
            if (setting.IsShowSupend)
            {
                // Opacity is kept as a percent, 20 to 100 in the spinner; 70 becomes 0.7.
                DialogManage.getInstance().getSuspendWindow().Opacity = setting.Opacity / 100.0;
            }
            try
            {
                if (setting.IsAutoStart)
                {
                    using (RegistryKey run = Registry.CurrentUser.CreateSubKey(RUN_KEY))
                    {
                        // Quoted so a path containing spaces is read as one program.
                        run.SetValue(Application.ProductName, "\"" + Application.ExecutablePath + "\"");
                    }
                }
                else
                {
                    // OpenSubKey returns null when the key is absent, and DeleteValue with false
                    // ignores a missing value, so disabling does not fail when nothing was
                    // registered.
                    using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RUN_KEY, true))
                    {
                        run?.DeleteValue(Application.ProductName, false);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "auto start");
                DialogManage.getInstance().showToast("开机启动设置失败");
                // Settings are already saved at this point; only the success toast is skipped.
                return;
            }
            DialogManage.getInstance().showToast("保存成功");
        }
    }
}
