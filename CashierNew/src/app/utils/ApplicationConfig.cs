using System.Collections.Generic;

namespace CashierNew.application.app.utils
{
    /// <summary>
    /// 应用内的固定配置:编码对应的显示文字、快捷键、打印机类型与波特率
    /// </summary>
    class ApplicationConfig
    {
        /// <summary>
        /// 快捷键设置的 key,与 HOT_KEYS_TEXT 一一对应
        /// </summary>
        public static string[] HOT_KEY = { "key_checkout", "key_trade", "key_member", "key_recharge", "key_verify_card", "key_send_card", "key_gift_card", "key_setting", "key_hand_over", "key_off_duty", "key_member_pay", "key_esc", "key_refund", "key_logout", "key_exit", "key_scan", "key_hot_key", "key_auto_checkout_model", "key_point_ticket", "key_quick_checkout" };

        public static string[] HOT_KEYS_TEXT = { "收银", "流水", "会员", "充值", "核销", "发卡", "送券", "设置", "交班", "结算", "会员收款", "隐藏窗口", "退款", "退出登录", "退出程序", "扫码开关", "快捷键设置", "自动收款模式", "快速积分", "快速收款" };

        /// <summary>
        /// 打印机类型,顺序与 PrinterType 一致:无、网口、驱动、串口、并口
        /// </summary>
        public static string[] PRINTER_TYPE = { "无", "网口打印机", "驱动打印机", "串口打印机", "并口打印机" };

        public static string[] PRINTER_RATE = { "9600", "19200", "38400", "57600", "115200" };

        private static Dictionary<string, object> config = new Dictionary<string, object>
        {
            { "eatIn", "堂食" },
            { "takeOut", "外卖" },
            { "selfTake", "自提" },
            { "pay", "收款" },
            { "recharge", "会员充值" },
            { "times_card", "购买次卡" },
            { "payment_card", "购买储值卡" },
            { "pc_cashier", "收银插件" },
            { "applet", "小程序" },
            { "TIMES", "次卡" },
            { "MONTH", "期限卡" },
        };

        public static string get(string key, string defValue = null)
        {
            return get<string>(key, defValue);
        }

        public static T get<T>(string key, T defValue)
        {
            object value;
            if (key != null && config.TryGetValue(key, out value) && value is T)
            {
                return (T)value;
            }
            return defValue;
        }
    }
}
