/*
 * Dispatches global hotkeys to cashier actions and registers or unregisters them from the saved
 * hotkey settings. RegisHotKey reads the settings, attaches HotKeyEvent to the HotKeys singleton
 * and registers each configured entry under its setting key. When a hotkey fires, HotKeyEvent
 * switches on that key string and either toggles a form through showForm/showChildForm, flips and
 * saves a setting, or calls a controller. The two UnregisterHotKey overloads reload the same
 * settings and release registrations by each entry's Id, returning the dictionary to the caller.
 * Registration failures are gathered into one dialog instead of one per key.
 */
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.form;
using DeviceLib.hotKey;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CashierNew.application.app.utils
{
    class HotKeysUtil
    {

        /// <summary>
        /// Receives the key string that RegisHotKey passed to Regist, so each case label must match
        /// a hotkey setting key; unmatched keys fall through and do nothing.
        /// </summary>
        private static void HotKeyEvent(int id, string key)
        {
            switch (key)
            {
                // Opens the mini checkout window when either IsOpenSkuProduct or IsSmallWindow is
                // set, otherwise the checkout child inside the main form; both paths toggle, so a
                // second press hides it.
                case "key_checkout":
                    if (CashierPool.checkoutSetting.IsOpenSkuProduct)
                    {
                        showForm<view.form.FormCheckoutMini>();
                    }
                    else
                    {
                        if (CashierPool.checkoutSetting.IsSmallWindow)
                        {
                            showForm<view.form.FormCheckoutMini>();
                        }
                        else
                        {
                            showChildForm<view.form.FormMain, view.form.ChildCheckout>("");
                        }
                    }
                    break;
                case "key_trade":
                    showChildForm<view.form.FormMain, view.form.ChildTrade>("pay_record_view");
                    break;
                case "key_member":
                    showChildForm<view.form.FormMain, view.form.ChildMember>("member_view");
                    break;
                case "key_recharge":
                    showChildForm<view.form.FormChild, view.form.ChildMemberRecharge>("member_recharge");
                    break;
                case "key_verify_card":
                    showChildForm<view.form.FormChild, view.form.ChildVerifyCard>("member_consume");
                    break;
                case "key_send_card":
                    showChildForm<view.form.FormChild, view.form.ChildSendCard>("member_distribute_card");
                    break;
                case "key_gift_card":
                    showChildForm<view.form.FormChild, view.form.ChildGiftCard>("member_give_card");
                    break;
                case "key_setting":
                    showChildForm<view.form.FormMain, view.form.ChildSetting>("");
                    break;
                // Hides whatever form MxUiManage currently tracks, whichever hotkey opened it.
                case "key_esc":
                    app.manage.MxUiManage.getInstance().currForm.Hide();
                    break;
                case "key_refund":
                    app.controller.TradeController.getInstance().shortcutRefund();
                    break;
                case "key_off_duty":
                    showChildForm<view.form.FormChild, view.form.ChildSettle>();
                    break;
                case "key_hand_over":
                    showChildForm<view.form.FormChild, view.form.ChildHandOver>();
                    break;
                case "key_logout":
                    Program.logout(false, true);
                    break;
                case "key_exit":
                    Program.Exit(false);
                    break;
                // Flips OpenScanMonitor on the shared setting object, persists it under
                // "scan_setting", then reinitialises the scanner so the new state takes effect
                // before the toast reports it.
                case "key_scan"://扫枪开关
                    SettingScan setting = CashierPool.scanSetting;
                    setting.OpenScanMonitor = !setting.OpenScanMonitor;
                    CashierConfig.SaveSetting("scan_setting", setting);
                    controller.InitController.getInstance().initScaner();
                    app.manage.DialogManage.getInstance().showToast("已"+ (setting.OpenScanMonitor?"打开": "关闭") + "扫码");
                    break;
                case "key_hot_key":
                    app.manage.MxUiManage.getInstance().showChildForm<view.form.FormMain, view.form.ChildSetting>();
                    app.manage.MxUiManage.getInstance().sendMessage<view.form.ChildSetting>(1, 8, false);
                    break;
                // The auto-checkout mode hotkey only acts for shops with UsePreAuth nonzero and
                // auto checkout on, the same condition RegisHotKey uses to decide whether to
                // register it at all.
                case "key_auto_checkout_model"://修改自动收款模式
                    SettingCheckout checkout_setting = CashierPool.checkoutSetting;
                    // Returning here leaves the mode, the saved settings and the settings view
                    // untouched.
                    if (CashierPool.loginResult.ShopInfo.UsePreAuth == 0 || !checkout_setting.IsAutoCheckout)
                    {
                        return;
                    }
                    // Toggles between 0 and 1; any other stored value also becomes 0 because only
                    // 0 maps to 1.
                    checkout_setting.AutoCheckoutModel = checkout_setting.AutoCheckoutModel == 0 ? 1 : 0;
                    CashierConfig.SaveSetting("checkout_setting", checkout_setting);
                    app.manage.DialogManage.getInstance().showToast($"当前自动收款模式：{(checkout_setting.AutoCheckoutModel == 0 ? "普通模式" : "押金模式")}");
                    app.manage.MxUiManage.getInstance().sendMessage<view.form.ChildSetting>(3);
                    break;
                case "key_member_pay":
                    showForm<view.form.FormMember>();
                    break;
                case "key_point_ticket":
                    if (CashierPool.printSetting.IsPointTicket)
                    {
                        app.controller.MemberController.getInstance().memberPointTicketDialog();
                    }
                    break;
                case "key_quick_checkout":
                    app.controller.MainController.getInstance().quickCheckout();
                    break;
            }
        }

        /// <summary>
        /// Toggles a child view: it hides the parent form only when that parent is current, visible
        /// and already shows the requested child. Otherwise it asks MxUiManage to show it with the
        /// permission key. For example, pressing the trade key while the trade view is open hides
        /// the main form, while pressing it from the member view switches to trade.
        /// </summary>
        private static void showChildForm<Parent, Child>(string permission = "") where Parent : BaseForm where Child : BaseForm
        {
            if (app.manage.MxUiManage.getInstance().currForm is Parent && app.manage.MxUiManage.getInstance().currForm.Visible && app.manage.MxUiManage.getInstance().currChildForm is Child)
            {
                app.manage.MxUiManage.getInstance().currForm.Hide();
            }
            else
            {
                app.manage.MxUiManage.getInstance().showChildForm<Parent, Child>(permission);
            }
        }

        /// <summary>
        /// Single-form version of the toggle: hides the form when it is already current and
        /// visible, otherwise shows it.
        /// </summary>
        private static void showForm<Parent>() where Parent : BaseForm
        {
            if (app.manage.MxUiManage.getInstance().currForm is Parent && app.manage.MxUiManage.getInstance().currForm.Visible)
            {
                app.manage.MxUiManage.getInstance().currForm.Hide();
            }
            else
            {
                app.manage.MxUiManage.getInstance().showForm<Parent>();
            }
        }




        /// <summary>
        /// 卸载快捷键
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static Dictionary<string, HotkeyData> UnregisterHotKey(string key)
        {
            // Reads the settings fresh, releases the registration of the entry whose key equals
            // key if it has a modifier type, and returns the whole dictionary so the caller can
            // edit and re-register it. Dictionary keys are unique, so at most one entry matches.
            Dictionary<string, HotkeyData> hotkeys = CashierConfig.getHotkeySetting();
            foreach (var data in hotkeys)
            {
                if (data.Key.Equals(key) && data.Value.KeyType != HotkeyType.NONE)
                {
                    HotKeys.getInstance().UnRegist(data.Value.Id);
                    break;
                }
            }
            return hotkeys;
        }

        /// <summary>
        /// 卸载全部快捷键
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, HotkeyData> UnregisterHotKey()
        {
            // Releases every entry whose KeyType is not NONE, using its stored Id, and returns the
            // loaded settings.
            Dictionary<string, HotkeyData> hotkeys = CashierConfig.getHotkeySetting();
            foreach (var data in hotkeys.Values)
            {
                if (data.KeyType != HotkeyType.NONE)
                {
                    HotKeys.getInstance().UnRegist(data.Id);
                }
            }
            return hotkeys;
        }

        /// <summary>
        /// 注册快捷键
        /// </summary>
        public static void RegisHotKey()
        {
            Dictionary<string, HotkeyData> hotkeys = CashierConfig.getHotkeySetting();
            // Removing before adding keeps exactly one HotKeyEvent subscription, so calling
            // RegisHotKey again after a settings change does not make each hotkey fire twice.
            HotKeys.getInstance().HotkeyListener -= HotKeyEvent;
            HotKeys.getInstance().HotkeyListener += HotKeyEvent;
            StringBuilder msg = new StringBuilder();
            foreach (var data in hotkeys)
            {
                // Entries without a modifier type or with KeyCode 0 are treated as unset and are
                // neither registered nor reported.
                if (data.Value.KeyType != HotkeyType.NONE && data.Value.KeyCode != 0)
                {
                    // Mirrors the guard in HotKeyEvent: without auto checkout or pre-authorisation
                    // the mode hotkey is left unregistered.
                    if (!CashierPool.checkoutSetting.IsAutoCheckout || CashierPool.loginResult.ShopInfo.UsePreAuth == 0)
                    {
                        if (data.Key.Equals("key_auto_checkout_model"))
                            continue;
                    }
                    // Maps the stored modifier type to the number handed to Regist: Shift gives 4,
                    // Alt gives 1, Control gives 2, and any other type leaves 0.
                    int combinekey = 0;
                    switch (data.Value.KeyType)
                    {
                        case HotkeyType.COMBINE_SHIFT:
                            combinekey = 4;
                            break;
                        case HotkeyType.COMBINE_ALT:
                            combinekey = 1;
                            break;
                        case HotkeyType.COMBINE_CONTROL:
                            combinekey = 2;
                            break;
                    }
                    // A false result means the key could not be taken; its description is appended
                    // and the loop continues with the remaining keys.
                    if (!HotKeys.getInstance().Regist(data.Value.Id, combinekey, data.Value.KeyCode, data.Key))
                    {
                        msg.Append(getErrorMsg(data));
                    }
                }
            }

            // Shows one dialog listing every failed key, and none when all registrations
            // succeeded.
            if (!string.IsNullOrEmpty(msg.ToString()))
            {
                app.manage.DialogManage.getInstance().showMessageDialog(msg.ToString() + "以上快捷键已被其它程序占用，请前往重新设置");
            }
        }

        /// <summary>
        /// 获取提示错误信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string getErrorMsg(KeyValuePair<string, HotkeyData> data)
        {
            StringBuilder sb = new StringBuilder();
            // The label comes from HOT_KEYS_TEXT at the position of the setting key in HOT_KEY, so
            // the two arrays must stay in the same order. For example, a key at index 1 set to
            // COMBINE_CONTROL with KeyText "F2" yields the label at index 1 followed by "Ctrl+F2".
            sb.Append(ApplicationConfig.HOT_KEYS_TEXT[ApplicationConfig.HOT_KEY.ToList().IndexOf(data.Key)]);
            switch (data.Value.KeyType)
            {
                case HotkeyType.COMBINE_SHIFT:
                    sb.Append("Shift+");
                    break;
                case HotkeyType.COMBINE_ALT:
                    sb.Append("Alt+");
                    break;
                case HotkeyType.COMBINE_CONTROL:
                    sb.Append("Ctrl+");
                    break;
            }
            // The trailing newline puts each failed key on its own line in the combined dialog
            // text.
            sb.Append(data.Value.KeyText + "\n");
            return sb.ToString();
        }
    }
}
