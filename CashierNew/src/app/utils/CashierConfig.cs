using CashierNew.application.model.data;
using CommonLib;
using System;
using System.Collections.Generic;
using System.IO;

namespace CashierNew.application.app.utils
{
    /// <summary>
    /// 本地设置:每个设置以 JSON 文件保存在程序目录的 data/config 下,文件名为设置的 key。
    /// A setting never saved, or unreadable, comes back as its default.
    /// </summary>
    class CashierConfig
    {
        /// <summary>
        /// Each setting's file path is this folder plus the key plus ".json", so keys must be valid
        /// file names.
        /// </summary>
        private static string configPath = Program.APP_PATH + "data/config/";

        public static void SaveSetting(string key, object value)
        {
            // Creates the folder on first save; this does nothing when it already exists. Without
            // it, WriteAllText throws on a fresh install.
            Directory.CreateDirectory(configPath);
            // Replaces the whole file on every save; nothing is merged with the old contents.
            File.WriteAllText(configPath + key + ".json", Json.toJsonString(value));
        }

        /// <summary>
        /// The new() constraint is what lets every failure path hand back a default instance.
        /// </summary>
        private static T getSetting<T>(string key) where T : new()
        {
            try
            {
                string path = configPath + key + ".json";
                if (File.Exists(path))
                {
                    // A file holding JSON null parses to null and falls through to the default.
                    T value = Json.parseObject<T>(File.ReadAllText(path));
                    if (value != null)
                    {
                        return value;
                    }
                }
            }
            catch (Exception ex)
            {
                // Read and parse errors are logged with the key and swallowed, so callers never
                // see an exception.
                LogHelper.Error(ex, key);
            }
            return new T();
        }

        public static SettingPrint getPrintSetting()
        {
            return getSetting<SettingPrint>("print_setting");
        }

        public static SettingCheckout getCheckoutSetting()
        {
            return getSetting<SettingCheckout>("checkout_setting");
        }

        public static SettingScan getScanSetting()
        {
            return getSetting<SettingScan>("scan_setting");
        }

        public static SettingIdentify getIdentifySetting()
        {
            return getSetting<SettingIdentify>("identify_setting");
        }

        public static SettingAutoCheckout getAutoCheckoutConfig()
        {
            return getSetting<SettingAutoCheckout>("auto_checkout_setting");
        }

        public static SettingSystem getSystemSetting()
        {
            return getSetting<SettingSystem>("system_setting");
        }

        public static SettingOrder getOrderSetting()
        {
            return getSetting<SettingOrder>("order_setting");
        }

        public static SettingFace getFaceSetting()
        {
            return getSetting<SettingFace>("face_setting");
        }

        public static ProxyType getProxyType()
        {
            return getSetting<ProxyType>("proxy_type");
        }

        public static SettingLogin getLoginSetting()
        {
            return getSetting<SettingLogin>("login_setting");
        }

        public static ClickLoactionData getSupendLocationSetting()
        {
            // The key is also the file name on disk, so respelling it would orphan values already
            // saved.
            return getSetting<ClickLoactionData>("supend_location_setting");
        }

        /// <summary>
        /// Every hotkey of ApplicationConfig.HOT_KEY, unset (HotkeyType.NONE) until one is saved.
        /// </summary>
        public static Dictionary<string, HotkeyData> getHotkeySetting()
        {
            Dictionary<string, HotkeyData> hotkeys = getSetting<Dictionary<string, HotkeyData>>("hotkey_setting");
            // Adds each hotkey that is absent, passing its position in HOT_KEY. Saved entries,
            // including keys not in HOT_KEY, are kept as they are.
            for (int i = 0; i < ApplicationConfig.HOT_KEY.Length; i++)
            {
                if (!hotkeys.ContainsKey(ApplicationConfig.HOT_KEY[i]))
                {
                    hotkeys.Add(ApplicationConfig.HOT_KEY[i], new HotkeyData(i));
                }
            }
            return hotkeys;
        }
    }
}
