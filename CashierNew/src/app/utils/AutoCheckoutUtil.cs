using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CashierNew.application.app.utils
{
    /// <summary>
    /// 自动收款:收款成功后,按自动收款设置把按键和鼠标点击回放到收银机的收银软件里,替收银员完成那边的结账。
    /// Each pay type has its own rows (CashierPool.autoCheckoutSetting): row i is an optional click at
    /// MouseList[i] followed by HotKeyList[i] pressed ClickCount times. With InputAmount set, the
    /// order amount is typed before row Step (before the first row when Step is -1, after the last
    /// when Step is past it). Every action
    /// waits DelayMillisecond first.
    /// </summary>
    class AutoCheckoutUtil
    {
        [DllImport("user32.dll")]
        private static extern bool SetCursorPos(int x, int y);

        [DllImport("user32.dll")]
        private static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);

        private const int MOUSEEVENTF_LEFTDOWN = 0x0002;

        private const int MOUSEEVENTF_LEFTUP = 0x0004;

        /// <summary>
        /// The least pause between two actions, so the other program can keep up.
        /// </summary>
        private const int MIN_DELAY = 100;

        private static readonly Dictionary<Keys, string> KEY_TEXT = new Dictionary<Keys, string>
        {
            { Keys.Enter, "{ENTER}" }, { Keys.Tab, "{TAB}" }, { Keys.Escape, "{ESC}" }, { Keys.Space, " " },
            { Keys.Back, "{BACKSPACE}" }, { Keys.Delete, "{DELETE}" }, { Keys.Insert, "{INSERT}" },
            { Keys.Home, "{HOME}" }, { Keys.End, "{END}" }, { Keys.PageUp, "{PGUP}" }, { Keys.PageDown, "{PGDN}" },
            { Keys.Up, "{UP}" }, { Keys.Down, "{DOWN}" }, { Keys.Left, "{LEFT}" }, { Keys.Right, "{RIGHT}" },
            { Keys.Add, "{ADD}" }, { Keys.Subtract, "{SUBTRACT}" }, { Keys.Multiply, "{MULTIPLY}" }, { Keys.Divide, "{DIVIDE}" },
            { Keys.Decimal, "." }, { Keys.OemPeriod, "." }, { Keys.OemMinus, "-" }, { Keys.Oemplus, "=" }
        };

        /// <summary>
        /// isDeposit: the payment was a deposit (押金, PayData.PayFor 2). Deposits are replayed only
        /// in the deposit model of the checkout setting (AutoCheckoutModel 1), other payments only
        /// in the normal model (0).
        /// </summary>
        public static void executeKeyboardCommand(PayResult payResult, bool isDeposit)
        {
            SettingAutoCheckout setting = CashierPool.autoCheckoutSetting;
            if (payResult == null || setting == null || !setting.AutoCheckout)
            {
                return;
            }
            bool isDepositModel = CashierPool.checkoutSetting != null && CashierPool.checkoutSetting.AutoCheckoutModel == 1;
            if (isDeposit != isDepositModel)
            {
                return;
            }
            AutoCheckoutSettingData data = getSettingData(setting, payResult.PayType);
            if (data == null)
            {
                return;
            }
            string amount = payResult.calculateOrderAmount().ToString("0.00");
            Task.Run(() =>
            {
                try
                {
                    execute(data, amount);
                }
                catch (Exception ex)
                {
                    Program.WriteLog(ex, "自动收款", false);
                }
            });
        }

        private static AutoCheckoutSettingData getSettingData(SettingAutoCheckout setting, string payType)
        {
            switch (payType)
            {
                case "wx_pay":
                    return setting.WechatData;
                case "ali_pay":
                    return setting.AliData;
                case "member_wallet":
                    return setting.MemberData;
                case "union_online":
                case "union_offline":
                case "union_qrcode":
                    return setting.UnionData;
                default:
                    return null;
            }
        }

        private static void execute(AutoCheckoutSettingData data, string amount)
        {
            int delay = Math.Max(MIN_DELAY, data.DelayMillisecond);
            int rows = Math.Max(data.HotKeyList?.Count ?? 0, data.MouseList?.Count ?? 0);
            int amountRow = data.InputAmount == 0 ? -1 : Math.Min(Math.Max(0, data.Step), rows);
            for (int i = 0; i <= rows; i++)
            {
                if (i == amountRow)
                {
                    Thread.Sleep(delay);
                    SendKeys.SendWait(amount);
                }
                if (i == rows)
                {
                    break;
                }
                ClickLoactionData point = i < (data.MouseList?.Count ?? 0) ? data.MouseList[i] : null;
                if (point != null && point.X >= 0 && point.Y >= 0)
                {
                    Thread.Sleep(delay);
                    click(point.X, point.Y);
                }
                HotkeyData key = i < (data.HotKeyList?.Count ?? 0) ? data.HotKeyList[i] : null;
                string keys = toSendKeys(key);
                for (int j = 0; keys != null && j < Math.Max(1, key.ClickCount); j++)
                {
                    Thread.Sleep(delay);
                    SendKeys.SendWait(keys);
                }
            }
        }

        private static void click(int x, int y)
        {
            SetCursorPos(x, y);
            mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0);
            mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0);
        }

        /// <summary>
        /// The key of a row in SendKeys notation, with its Ctrl (^), Alt (%) or Shift (+); null when
        /// the row has no key.
        /// </summary>
        private static string toSendKeys(HotkeyData key)
        {
            if (key == null || key.KeyType == HotkeyType.NONE || key.KeyCode == Keys.None)
            {
                return null;
            }
            Keys code = key.KeyCode & Keys.KeyCode;
            string text;
            if (code >= Keys.A && code <= Keys.Z)
            {
                text = code.ToString().ToLower();
            }
            else if (code >= Keys.D0 && code <= Keys.D9)
            {
                text = ((int)(code - Keys.D0)).ToString();
            }
            else if (code >= Keys.NumPad0 && code <= Keys.NumPad9)
            {
                text = ((int)(code - Keys.NumPad0)).ToString();
            }
            else if (code >= Keys.F1 && code <= Keys.F16)
            {
                text = "{" + code + "}";
            }
            else if (!KEY_TEXT.TryGetValue(code, out text))
            {
                return null;
            }
            switch (key.KeyType)
            {
                case HotkeyType.COMBINE_CONTROL:
                    return "^" + text;
                case HotkeyType.COMBINE_ALT:
                    return "%" + text;
                case HotkeyType.COMBINE_SHIFT:
                    return "+" + text;
                default:
                    return text;
            }
        }
    }
}
