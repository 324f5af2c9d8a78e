using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 自动收款(auto_checkout_setting):每种支付方式 10 步,第 i 步先点击屏幕上的 (X, Y)(未填不点),再按按键若干次
    /// (AutoCheckoutUtil 回放)。开关同时写入收银设置的 IsAutoCheckout,自动收款模式写入收银设置的 AutoCheckoutModel。
    /// </summary>
    public partial class AutoCheckoutSettingPanel : BaseChildPanel
    {
        /// <summary>
        /// numStep allows 1 to 11, which is ROWS + 1. The extra value means the amount is entered
        /// after the last step.
        /// </summary>
        private const int ROWS = 10;

        /// <summary>
        /// 序号即 HotkeyType
        /// </summary>
        private static readonly object[] KEY_TYPES = { "无", "单键", "Ctrl+", "Alt+", "Shift+" };

        /// <summary>
        /// rows[i] is step i and matches HotKeyList[i] and MouseList[i].
        /// </summary>
        private List<AutoCheckoutUiData> rows = new List<AutoCheckoutUiData>();

        private SettingAutoCheckout setting;

        /// <summary>
        /// 界面上显示的支付方式,1微信2支付宝3会员4银联,0为还未显示
        /// </summary>
        private int currType;

        public AutoCheckoutSettingPanel()
        {
            InitializeComponent();
            cbModel.Items.AddRange(new object[] { "普通模式", "押金模式" });
            cbPayType.Items.AddRange(new object[] { "微信", "支付宝", "会员", "银联" });
            cbPayType.SelectedIndexChanged += cbPayType_SelectedIndexChanged;
            btnQuote.initStyle(ButtonType.raduis32_line_them);
            btnClear.initStyle(ButtonType.raduis32_line_them);

            string[] titles = { "步骤", "按键类型", "按键", "次数", "点击X", "点击Y", "" };
            for (int i = 0; i < titles.Length; i++)
            {
                // Row 0 holds the titles, so step i sits in table row i + 1.
                tpRows.Controls.Add(new Label { Text = titles[i], AutoSize = true, Margin = new Padding(0, 6, 6, 6) }, i, 0);
            }
            for (int i = 0; i < ROWS; i++)
            {
                // row is declared inside the loop, so each handler below binds its own row.
                AutoCheckoutUiData row = new AutoCheckoutUiData();
                row.CbKeyType = new MxCombobox { Width = 80 };
                row.CbKeyType.Items.AddRange(KEY_TYPES);
                row.EtKey = newEdit(100, EditText.InputTypeEnum.Normal);
                // The key is captured by KeyDown. The Keys value lives in Data, and Text is only
                // for display.
                row.EtKey.TextBox.ReadOnly = true;
                row.EtKey.TextBox.KeyDown += (s, e) => setKey(row, e);
                row.EtCount = newEdit(50, EditText.InputTypeEnum.Number);
                row.EtX = newEdit(60, EditText.InputTypeEnum.Number);
                row.EtY = newEdit(60, EditText.InputTypeEnum.Number);
                MxButton btnPoint = new MxButton { Text = "取点", Size = new System.Drawing.Size(60, 28) };
                btnPoint.initStyle(ButtonType.raduis32_line_them);
                btnPoint.Click += (s, e) => pickPoint(row);
                tpRows.Controls.Add(new Label { Text = (i + 1).ToString(), AutoSize = true, Anchor = AnchorStyles.Left }, 0, i + 1);
                tpRows.Controls.Add(row.CbKeyType, 1, i + 1);
                tpRows.Controls.Add(row.EtKey, 2, i + 1);
                tpRows.Controls.Add(row.EtCount, 3, i + 1);
                tpRows.Controls.Add(row.EtX, 4, i + 1);
                tpRows.Controls.Add(row.EtY, 5, i + 1);
                tpRows.Controls.Add(btnPoint, 6, i + 1);
                rows.Add(row);
            }
        }

        private static EditText newEdit(int width, EditText.InputTypeEnum type)
        {
            return new EditText { Size = new System.Drawing.Size(width, 28), InputType = type, Margin = new Padding(0, 2, 6, 2) };
        }

        public override void initData()
        {
            setting = CashierConfig.getAutoCheckoutConfig();
            chkAuto.Checked = setting.AutoCheckout;
            refreshModel();
            // With currType at 0, the change handler does not write the old screen into the
            // reloaded setting.
            currType = 0;
            // Going through -1 forces SelectedIndexChanged even when the index is unchanged. The
            // handler returns early on -1.
            cbPayType.SelectedIndex = -1;
            // Type is clamped to 1 to 4. For example, 0 selects WeChat (index 0) and 7 selects
            // UnionPay (index 3).
            cbPayType.SelectedIndex = Math.Max(1, Math.Min(4, setting.Type)) - 1;
        }

        /// <summary>
        /// 自动收款模式来自收银设置
        /// </summary>
        public void refreshModel()
        {
            cbModel.SelectedIndex = CashierConfig.getCheckoutSetting().AutoCheckoutModel == 1 ? 1 : 0;
        }

        private AutoCheckoutSettingData getData(int type)
        {
            switch (type)
            {
                case 2: return setting.AliData;
                case 3: return setting.MemberData;
                case 4: return setting.UnionData;
                // Any type other than 2, 3 or 4, including 0, maps to the WeChat data.
                default: return setting.WechatData;
            }
        }

        private void cbPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPayType.SelectedIndex < 0)
            {
                return;
            }
            // The screen is stored into the type shown before the switch. A value of 0 means
            // nothing has been shown yet.
            if (currType > 0)
            {
                readRows(getData(currType));
            }
            currType = cbPayType.SelectedIndex + 1;
            showRows(getData(currType));
        }

        private void showRows(AutoCheckoutSettingData data)
        {
            ChildSetting.setValue(numDelay, data.DelayMillisecond);
            ChildSetting.setValue(numPeriod, data.PeriodSecond);
            chkAmount.Checked = data.InputAmount != 0;
            // 界面上的步骤从 1 数起;Step 从 0 数起,-1 与 0 一样在第一步之前
            ChildSetting.setValue(numStep, Math.Max(0, data.Step) + 1);
            for (int i = 0; i < ROWS; i++)
            {
                // Missing or short lists are padded with defaults, so all ten rows are
                // overwritten.
                HotkeyData key = data.HotKeyList != null && i < data.HotKeyList.Count ? data.HotKeyList[i] : new HotkeyData();
                ClickLoactionData point = data.MouseList != null && i < data.MouseList.Count ? data.MouseList[i] : new ClickLoactionData();
                rows[i].CbKeyType.SelectedIndex = Math.Max(0, Math.Min(KEY_TYPES.Length - 1, (int)key.KeyType));
                rows[i].EtKey.Data = key.KeyCode;
                rows[i].EtKey.Text = key.KeyCode == Keys.None ? "" : key.KeyCode.ToString();
                rows[i].EtCount.Text = key.ClickCount > 0 ? key.ClickCount.ToString() : "";
                // A negative coordinate means no click and shows as empty.
                rows[i].EtX.Text = point.X >= 0 ? point.X.ToString() : "";
                rows[i].EtY.Text = point.Y >= 0 ? point.Y.ToString() : "";
            }
        }

        private void readRows(AutoCheckoutSettingData data)
        {
            data.DelayMillisecond = (int)numDelay.Value;
            data.PeriodSecond = (int)numPeriod.Value;
            data.InputAmount = chkAmount.Checked ? 1 : 0;
            // The UI range 1 to 11 maps to Step 0 to 10, so -1 is never written back.
            data.Step = (int)numStep.Value - 1;
            // Both lists are rebuilt, so after a save they always hold exactly ROWS entries.
            data.HotKeyList = new List<HotkeyData>();
            data.MouseList = new List<ClickLoactionData>();
            foreach (AutoCheckoutUiData row in rows)
            {
                HotkeyData key = new HotkeyData();
                key.KeyCode = row.EtKey.Data is Keys ? (Keys)row.EtKey.Data : Keys.None;
                // With no key, the type is NONE whatever the combobox shows.
                key.KeyType = key.KeyCode == Keys.None ? HotkeyType.NONE : (HotkeyType)Math.Max(0, row.CbKeyType.SelectedIndex);
                key.KeyText = key.KeyType == HotkeyType.NONE ? "" : row.EtKey.Text;
                // An empty or non-numeric count saves 1, and so do 0 and negative values. "3"
                // saves 3.
                key.ClickCount = Math.Max(1, toInt(row.EtCount.Text, 1));
                data.HotKeyList.Add(key);
                // X and Y fall back to -1 independently, so an empty field means no click.
                data.MouseList.Add(new ClickLoactionData { X = toInt(row.EtX.Text, -1), Y = toInt(row.EtY.Text, -1) });
            }
        }

        private static int toInt(string text, int def)
        {
            int value;
            return int.TryParse(text, out value) ? value : def;
        }

        /// <summary>
        /// 在按键框里按下的键;带 Ctrl/Alt/Shift 时类型随之改变
        /// </summary>
        private void setKey(AutoCheckoutUiData row, KeyEventArgs e)
        {
            // The key is never typed into the box.
            e.SuppressKeyPress = true;
            // A modifier pressed alone is ignored so it does not replace the key. Modifiers are
            // read from e.Modifiers when the main key arrives.
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Menu)
            {
                return;
            }
            row.EtKey.Data = e.KeyCode;
            row.EtKey.Text = e.KeyCode.ToString();
            row.CbKeyType.SelectedIndex = (int)ChildSetting.keyType(e.Modifiers);
        }

        private void pickPoint(AutoCheckoutUiData row)
        {
            CutterDialog dialog = new CutterDialog(CutterDialog.Type.POINT);
            dialog.PointClickListener = (x, y) =>
            {
                // A negative point leaves the old coordinates in place.
                if (x >= 0 && y >= 0)
                {
                    row.EtX.Text = x.ToString();
                    row.EtY.Text = y.ToString();
                }
            };
            ChildSetting.showCutter(dialog);
        }

        private void btnQuote_Click(object sender, EventArgs e)
        {
            // 把另一支付方式的步骤填到当前支付方式,保存后生效
            new QuoteSettingDialog().Show(type =>
            {
                // Quoting only fills the screen. The current type's data changes on a later switch
                // or save. Quoting the type already shown does nothing.
                if (type != currType)
                {
                    showRows(getData(type));
                }
            });
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // As with quoting, only the screen is reset until a switch or save.
            AutoCheckoutSettingData data = new AutoCheckoutSettingData();
            data.resetData();
            showRows(data);
        }

        public override void saveData()
        {
            // Only the type on screen is read here. Other types keep what was stored when they
            // were switched away from.
            readRows(getData(currType));
            setting.AutoCheckout = chkAuto.Checked;
            setting.Type = currType;
            CashierConfig.SaveSetting("auto_checkout_setting", setting);
            CashierPool.autoCheckoutSetting = CashierConfig.getAutoCheckoutConfig();

            SettingCheckout checkout = CashierConfig.getCheckoutSetting();
            // This comparison is taken before IsAutoCheckout is overwritten.
            bool isChanged = checkout.IsAutoCheckout != setting.AutoCheckout;
            checkout.IsAutoCheckout = setting.AutoCheckout;
            // Index 1 saves 1, and anything else, including -1, saves 0. This mirrors
            // refreshModel.
            checkout.AutoCheckoutModel = cbModel.SelectedIndex == 1 ? 1 : 0;
            CashierConfig.SaveSetting("checkout_setting", checkout);
            CashierPool.checkoutSetting = CashierConfig.getCheckoutSetting();
            DialogManage.getInstance().showToast("保存成功");
            // 自动收款模式快捷键只在自动收款开启时注册
            if (isChanged && CashierPool.loginResult != null)
            {
                HotKeysUtil.UnregisterHotKey();
                HotKeysUtil.RegisHotKey();
            }
        }
    }
}
