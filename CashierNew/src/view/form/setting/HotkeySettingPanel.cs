using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 快捷键设置(hotkey_setting):每个功能一行,在框里按下 Ctrl/Alt/Shift + 键(或单独的 F1-F24)即设为该键。
    /// 已被本页其它功能使用的键不接受;保存时先注销全部快捷键,保存后按新设置注册(被其它程序占用的由
    /// HotKeysUtil.RegisHotKey 提示)。本页显示期间全局快捷键暂停,以便按下已注册的键。
    /// </summary>
    public partial class HotkeySettingPanel : BaseChildPanel
    {
        private Dictionary<string, HotkeyData> hotkeys = new Dictionary<string, HotkeyData>();

        private Dictionary<string, TextBox> boxes = new Dictionary<string, TextBox>();

        private bool isPaused;

        public HotkeySettingPanel()
        {
            InitializeComponent();
            // HOT_KEY and HOT_KEYS_TEXT are read in parallel; row i belongs to function i.
            for (int i = 0; i < ApplicationConfig.HOT_KEY.Length; i++)
            {
                string key = ApplicationConfig.HOT_KEY[i];
                TextBox box = new TextBox { ReadOnly = true, BackColor = CashierNew.Properties.MxColor.Default.color_white, Width = 200, Tag = key };
                box.KeyDown += box_KeyDown;
                MxButton btnClear = new MxButton { Text = "清除", Size = new System.Drawing.Size(60, 26) };
                btnClear.initStyle(ButtonType.raduis32_line_them);
                // key is a per-iteration local, so each button clears its own row.
                btnClear.Click += (s, e) => setKey(key, HotkeyType.NONE, Keys.None);
                tpKeys.Controls.Add(new Label { Text = ApplicationConfig.HOT_KEYS_TEXT[i] + "：", AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                tpKeys.Controls.Add(box, 1, i);
                tpKeys.Controls.Add(btnClear, 2, i);
                boxes[key] = box;
            }
            VisibleChanged += leave;
            // Mono 不把设置页、窗口的隐藏告诉本页:也听它们的
            ParentChanged += delegate
            {
                for (Control parent = Parent; parent != null; parent = parent.Parent)
                {
                    // Removing before adding keeps one subscription per ancestor when the parent
                    // changes more than once.
                    parent.VisibleChanged -= leave;
                    parent.VisibleChanged += leave;
                }
            };
        }

        /// <summary>
        /// 离开本页时恢复本页暂停的快捷键
        /// </summary>
        private void leave(object sender, EventArgs e)
        {
            // All three must hold: this page paused the keys, it is now hidden, and a login
            // exists. isPaused is cleared first, so several VisibleChanged events register only
            // once.
            if (isPaused && !Visible && CashierPool.loginResult != null)
            {
                isPaused = false;
                HotKeysUtil.RegisHotKey();
            }
        }

        public override void initData()
        {
            isPaused = true;
            // Unregistering pauses the global keys so a pressed key reaches the input box; the
            // returned dictionary must hold every HOT_KEY entry, or showKey throws.
            hotkeys = HotKeysUtil.UnregisterHotKey();
            foreach (string key in boxes.Keys)
            {
                showKey(key);
            }
        }

        private void showKey(string key)
        {
            HotkeyData data = hotkeys[key];
            boxes[key].Text = data.KeyType == HotkeyType.NONE || data.KeyCode == Keys.None ? "" : toText(data.KeyType) + data.KeyText;
        }

        private static string toText(HotkeyType type)
        {
            switch (type)
            {
                case HotkeyType.COMBINE_CONTROL: return "Ctrl+";
                case HotkeyType.COMBINE_ALT: return "Alt+";
                case HotkeyType.COMBINE_SHIFT: return "Shift+";
                default: return "";
            }
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is only recorded, never typed into the box.
            e.SuppressKeyPress = true;
            // A lone Ctrl, Shift or Alt (Keys.Menu) is ignored until the main key arrives.
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Menu)
            {
                return;
            }
            setKey((string)((Control)sender).Tag, ChildSetting.keyType(e.Modifiers), e.KeyCode);
        }

        /// <summary>
        /// 把功能 key 的快捷键设为 type + code(HotkeyType.NONE 为清除)。code 已被其它功能使用时,或单键不是
        /// F1-F24 时,不改并提示,返回 false。
        /// </summary>
        public bool setKey(string key, HotkeyType type, Keys code)
        {
            if (type == HotkeyType.SINGLE && (code < Keys.F1 || code > Keys.F24))
            {
                DialogManage.getInstance().showToast("单个按键只能使用F1-F24，其它按键请与Ctrl/Alt/Shift组合");
                return false;
            }
            string holder = getHolder(key, type, code);
            if (holder != null)
            {
                DialogManage.getInstance().showToast($"{toText(type)}{code}已被【{getName(holder)}】使用");
                return false;
            }
            HotkeyData data = hotkeys[key];
            // Keys.None forces NONE, so the clear button leaves an empty entry.
            data.KeyType = code == Keys.None ? HotkeyType.NONE : type;
            data.KeyCode = code;
            data.KeyText = code == Keys.None ? "" : code.ToString();
            showKey(key);
            return true;
        }

        /// <summary>
        /// 已使用 type + code 的其它功能,没有为 null
        /// </summary>
        private string getHolder(string key, HotkeyType type, Keys code)
        {
            // Empty entries never clash, so any number of functions may be left unset.
            if (type == HotkeyType.NONE || code == Keys.None)
            {
                return null;
            }
            return hotkeys.Where(item => item.Key != key && item.Value.KeyType == type && item.Value.KeyCode == code)
                .Select(item => item.Key).FirstOrDefault();
        }

        private static string getName(string key)
        {
            int index = Array.IndexOf(ApplicationConfig.HOT_KEY, key);
            // A key missing from HOT_KEY is shown by its own name.
            return index < 0 ? key : ApplicationConfig.HOT_KEYS_TEXT[index];
        }

        public override void saveData()
        {
            // Loaded entries never went through setKey, so duplicates are checked again here; the
            // first one found stops the save with nothing written.
            foreach (var item in hotkeys)
            {
                string holder = getHolder(item.Key, item.Value.KeyType, item.Value.KeyCode);
                if (holder != null)
                {
                    DialogManage.getInstance().showToast($"【{getName(item.Key)}】与【{getName(holder)}】的快捷键相同，请重新设置");
                    return;
                }
            }
            // The old keys are released before the new set is stored and registered.
            HotKeysUtil.UnregisterHotKey();
            CashierConfig.SaveSetting("hotkey_setting", hotkeys);
            DialogManage.getInstance().showToast("保存成功");
            HotKeysUtil.RegisHotKey();
            // 本页仍在显示:快捷键继续暂停,离开本页时再注册
            HotKeysUtil.UnregisterHotKey();
        }
    }
}
