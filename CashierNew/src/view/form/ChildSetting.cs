using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form.setting;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using DeviceLib.capture;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 设置:左边是设置项列表,右边是选中的设置页(BaseChildPanel)。每次选中或回到本页时,设置页重新读取已保存的值;
    /// 设置页覆写了 saveData 时显示保存按钮。页序号固定,快捷键设置为 8(HotKeysUtil 发送 1 与 8)。
    /// </summary>
    public partial class ChildSetting : BaseForm
    {
        private static readonly string[] PAGES = { "交班设置", "厨打设置", "打印设置", "收银设置", "自动收款", "扫码设置",
            "金额识别", "系统设置", "快捷键设置", "订单设置", "终端设置", "发票设置", "其他" };

        private BaseChildPanel[] panels = new BaseChildPanel[PAGES.Length];

        private BaseChildPanel currPanel;

        public ChildSetting()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            btnSave.initStyle(ButtonType.raduis32_fill);
            lbPages.Items.AddRange(PAGES);
            base.initUI();
        }

        protected override void initData()
        {
            MxUiManage.getInstance().sendMessage<FormMain>(FormMain.REFRESH_TAB_BUTTON, 4, false);
            if (lbPages.SelectedIndex < 0)
            {
                lbPages.SelectedIndex = 0;
            }
            else
            {
                currPanel.initData();
            }
        }

        /// <summary>
        /// 打开第 index 页
        /// </summary>
        [Action(action = 1)]
        public void showPage(int index)
        {
            if (index >= 0 && index < PAGES.Length)
            {
                lbPages.SelectedIndex = index;
            }
        }

        /// <summary>
        /// 款台数据已返回
        /// </summary>
        [Action(action = 2)]
        public void refreshCashDesk()
        {
            (panels[0] as HandSettingPanel)?.initCashDeskData();
        }

        /// <summary>
        /// 收款设置已在别处改变(自动收款模式快捷键)
        /// </summary>
        [Action(action = 3)]
        public void refreshCheckout()
        {
            (panels[4] as AutoCheckoutSettingPanel)?.refreshModel();
        }

        /// <summary>
        /// 厨打设置已返回
        /// </summary>
        [Action(action = 5)]
        public void refreshCatePrinter()
        {
            (panels[1] as PrintCateSettingPanel)?.refreshCatePrinter();
        }

        private void lbPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = lbPages.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            if (panels[index] == null || panels[index].IsDisposed)
            {
                panels[index] = createPanel(index);
                // 页面不小于设计尺寸(Mono 下字体把它放大了),放不下时右边滚动
                panels[index].MinimumSize = panels[index].Size;
                panels[index].Dock = DockStyle.Fill;
                pagePanel.Controls.Add(panels[index]);
            }
            currPanel = panels[index];
            pagePanel.AutoScrollMinSize = currPanel.MinimumSize;
            foreach (Control panel in pagePanel.Controls)
            {
                panel.Visible = panel == currPanel;
            }
            btnSave.Visible = currPanel.GetType().GetMethod("saveData").DeclaringType != typeof(BaseChildPanel);
            currPanel.initData();
        }

        private static BaseChildPanel createPanel(int index)
        {
            switch (index)
            {
                case 0: return new HandSettingPanel();
                case 1: return new PrintCateSettingPanel();
                case 2: return new PrintSettingPanel();
                case 3: return new CheckoutSettingPanel();
                case 4: return new AutoCheckoutSettingPanel();
                case 5: return new ScanSettingPanel();
                case 6: return new IdentifySettingPanel();
                case 7: return new SystemSettingPanel();
                case 8: return new HotkeySettingPanel();
                case 9: return new OrderSettingPanel();
                case 10: return new UserSettingPanel();
                case 11: return new InvoiceSettingPanel();
                default: return new OtherSettingPanel();
            }
        }

        private void lbPages_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? MxColor.Default.them_main : lbPages.BackColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, PAGES[e.Index], lbPages.Font, e.Bounds,
                selected ? MxColor.Default.color_white : MxColor.Default.text_1, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (currPanel != null)
            {
                commitTyped(currPanel);
                currPanel.saveData();
            }
        }

        /// <summary>
        /// 数字框里键入的数先写进 Value(Mono 下键入的文字不一定已经取用),设置页再读取
        /// </summary>
        private static void commitTyped(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                decimal value;
                if (control is NumericUpDown && decimal.TryParse(control.Text, out value))
                {
                    setValue((NumericUpDown)control, value);
                }
                else
                {
                    commitTyped(control);
                }
            }
        }

        /// <summary>
        /// 数字框取值,超出范围的取最近的边界
        /// </summary>
        internal static void setValue(NumericUpDown box, decimal value)
        {
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        /// <summary>
        /// 按下的 Ctrl/Alt/Shift 对应的快捷键类型,都没按为单键
        /// </summary>
        internal static HotkeyType keyType(Keys modifiers)
        {
            if ((modifiers & Keys.Control) != 0)
            {
                return HotkeyType.COMBINE_CONTROL;
            }
            if ((modifiers & Keys.Alt) != 0)
            {
                return HotkeyType.COMBINE_ALT;
            }
            return (modifiers & Keys.Shift) != 0 ? HotkeyType.COMBINE_SHIFT : HotkeyType.SINGLE;
        }

        /// <summary>
        /// 在整个屏幕的截图上框选区域或点选位置:当前窗口先变透明,截图后打开 dialog,关闭后恢复
        /// </summary>
        internal static void showCutter(CutterDialog dialog)
        {
            BaseForm form = MxUiManage.getInstance().currForm;
            if (form != null)
            {
                form.topTimer.Stop();
                form.Opacity = 0;
                Application.DoEvents();
                Thread.Sleep(200);
            }
            Size screen = Screen.PrimaryScreen.Bounds.Size;
            dialog.BackgroundImage = BitmapUtil.SubPicture(0, 0, screen.Width, screen.Height);
            dialog.TopMost = true;
            // 没有窗口管理器时 Maximized 不生效:直接铺满屏幕,窗口坐标即屏幕坐标
            dialog.StartPosition = FormStartPosition.Manual;
            dialog.Bounds = Screen.PrimaryScreen.Bounds;
            dialog.FormClosed += delegate
            {
                if (form != null)
                {
                    form.Opacity = 1;
                }
            };
            dialog.Show();
        }
    }
}
