using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using Device.print;
using DeviceLib.handle;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 金额识别(identify_setting):从客显串口、屏幕截图、其它程序的窗口控件或 COM 监听读取应收金额;
    /// 保存后 IdentifyUtil 按新设置重新开始。
    /// </summary>
    public partial class IdentifySettingPanel : BaseChildPanel
    {
        /// <summary>
        /// 识别引擎,序号对应 cbPlatform
        /// </summary>
        private static readonly string[] PLATFORMS = { "ocr_platform_local1", "ocr_platform_local2" };

        private Rectangle area;

        /// <summary>
        /// 查找到的窗口子控件,与 cbControl 的项一一对应;signs 为 IdentifyUtil 比对用的"类名X高度"
        /// </summary>
        private List<IntPtr> children = new List<IntPtr>();

        private List<string> signs = new List<string>();

        public IdentifySettingPanel()
        {
            InitializeComponent();
            // 序号即 IdentifyType
            cbType.Items.AddRange(new object[] { "客显", "截屏识别", "窗口识别", "串口监听" });
            cbDisplayRate.Items.AddRange(ApplicationConfig.PRINTER_RATE);
            cbTranspondRate.Items.AddRange(ApplicationConfig.PRINTER_RATE);
            cbPlatform.Items.AddRange(new object[] { "本地识别1", "本地识别2" });
        }

        public override void initData()
        {
            SettingIdentify setting = CashierConfig.getIdentifySetting();
            chkOpen.Checked = setting.IsOpenMonitor;
            cbType.SelectedIndex = (int)setting.Type;

            DisplayData display = setting.DisplayData ?? new DisplayData();
            DisplayData transpond = display.TranspondDispaly ?? new DisplayData();
            List<string> ports = PrinterUtil.GetComPrinterList();
            fillPorts(cbDisplayPort, ports, display.Name);
            fillPorts(cbTranspondPort, ports, transpond.Name);
            cbDisplayRate.SelectedItem = display.Param.BaudRate.ToString();
            cbTranspondRate.SelectedItem = transpond.Param.BaudRate.ToString();
            chkTranspond.Checked = display.UseTranspond;

            CaptureData capture = setting.CaptureData ?? new CaptureData();
            area = new Rectangle(capture.X, capture.Y, capture.Width, capture.Height);
            showArea();
            // An unknown or empty platform name gives IndexOf -1, which falls back to the first
            // engine.
            cbPlatform.SelectedIndex = Math.Max(0, Array.IndexOf(PLATFORMS, capture.Platform));
            ChildSetting.setValue(numMultiple, (decimal)capture.Multiple);
            chkClear.Checked = capture.IsClear;
            ChildSetting.setValue(numAverage, capture.Average);
            ChildSetting.setValue(numErosion, capture.ErosionValue);
            ChildSetting.setValue(numExpansion, capture.ExpansionValue);
            chkFixed.Checked = capture.IsFixedPoint;
            ChildSetting.setValue(numXP, capture.XP);
            ChildSetting.setValue(numYP, capture.YP);

            RecognitionData win = setting.WinData ?? new RecognitionData();
            // If the window-recognition name is null, the capture setting's name is used. Both are
            // saved from the same text boxes.
            etWindowName.Text = win.SzPWindowName ?? capture.SzPWindowName;
            etClassName.Text = win.SzPClasName ?? capture.SzPClasName;
            children.Clear();
            signs.Clear();
            cbControl.Items.Clear();
            if (!string.IsNullOrEmpty(win.SzClassName))
            {
                // This is only a label for the stored control. children stays empty, so saving
                // without pressing Find again fails the range check below and keeps the stored
                // WinData control fields.
                cbControl.Items.Add($"已选：{win.SzClassName}X{win.Size.Height} {win.SzWindowName}");
                cbControl.SelectedIndex = 0;
            }

            CommMonitorData comm = setting.CommMonitorData ?? new CommMonitorData();
            etProcess.Text = comm.ProcessName;
            etProcessPath.Text = comm.ProcessPath;
        }

        private static void fillPorts(System.Windows.Forms.ComboBox box, List<string> ports, string port)
        {
            box.Items.Clear();
            box.Items.AddRange(ports.ToArray());
            // A stored port that is no longer detected is still added so it stays selected and is
            // written back on save.
            if (!string.IsNullOrEmpty(port) && !ports.Contains(port))
            {
                box.Items.Add(port);
            }
            box.SelectedItem = port;
        }

        private void showArea()
        {
            // Width 0 is shown as unset. check() also rejects a height of 0.
            tvArea.Text = area.Width == 0 ? "未设置" : $"({area.X}, {area.Y})  {area.Width}×{area.Height}";
        }

        private void btnArea_Click(object sender, EventArgs e)
        {
            CutterDialog dialog = new CutterDialog();
            dialog.currerBitmap = (bitmap, rectangle) =>
            {
                if (bitmap != null)
                {
                    area = rectangle;
                    showArea();
                    // Only the rectangle is kept, so the bitmap is disposed here. A null bitmap
                    // leaves the area unchanged.
                    bitmap.Dispose();
                }
            };
            ChildSetting.showCutter(dialog);
        }

        private static string text(widget.EditText edit)
        {
            string value = edit.Text.Trim();
            // Blank input becomes null, not "". The ?? fallbacks in initData only act on null.
            return value.Length == 0 ? null : value;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            IntPtr parent = HWNDHelper.FindWindow(text(etClassName), text(etWindowName));
            if (parent == IntPtr.Zero)
            {
                DialogManage.getInstance().showToast("未找到该窗口，请检查窗口标题和类名");
                return;
            }
            // children and signs are rebuilt together so the same index points at the same control
            // in both lists and in cbControl.
            children = HWNDHelper.EnumWindows(parent);
            signs = children.Select(child => $"{HWNDHelper.GetClassName(child)}X{HWNDHelper.getSize(child).Height}").ToList();
            cbControl.Items.Clear();
            for (int i = 0; i < children.Count; i++)
            {
                cbControl.Items.Add($"{i + 1}. {signs[i]} {HWNDHelper.GetWindowTextByMessage(children[i])}");
            }
            if (cbControl.Items.Count > 0)
            {
                cbControl.SelectedIndex = 0;
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // The bounds check is needed because cbControl may hold only the stored-control label
            // while children is empty.
            if (cbControl.SelectedIndex >= 0 && cbControl.SelectedIndex < children.Count)
            {
                new HWNDDetailDialog().showData(children[cbControl.SelectedIndex]);
            }
        }

        public override void saveData()
        {
            // With no selection (-1) the type falls back to 0.
            IdentifyType type = (IdentifyType)Math.Max(0, cbType.SelectedIndex);
            SettingIdentify setting = CashierConfig.getIdentifySetting();
            setting.IsOpenMonitor = chkOpen.Checked;
            setting.Type = type;

            DisplayData display = setting.DisplayData ?? new DisplayData();
            // With no port selected, Name becomes "" instead of null, so the Name.Length tests in
            // check() do not throw.
            display.Name = (string)cbDisplayPort.SelectedItem ?? "";
            // When no rate is selected, 9600 is used.
            display.Param.BaudRate = Convert.ToInt32(cbDisplayRate.SelectedItem ?? "9600");
            display.UseTranspond = chkTranspond.Checked;
            display.TranspondDispaly = display.TranspondDispaly ?? new DisplayData();
            display.TranspondDispaly.Name = (string)cbTranspondPort.SelectedItem ?? "";
            display.TranspondDispaly.Param.BaudRate = Convert.ToInt32(cbTranspondRate.SelectedItem ?? "9600");
            setting.DisplayData = display;

            CaptureData capture = setting.CaptureData ?? new CaptureData();
            capture.X = area.X;
            capture.Y = area.Y;
            capture.Width = area.Width;
            capture.Height = area.Height;
            capture.Platform = PLATFORMS[Math.Max(0, cbPlatform.SelectedIndex)];
            capture.Multiple = (double)numMultiple.Value;
            capture.IsClear = chkClear.Checked;
            capture.Average = (int)numAverage.Value;
            capture.ErosionValue = (int)numErosion.Value;
            capture.ExpansionValue = (int)numExpansion.Value;
            capture.IsFixedPoint = chkFixed.Checked;
            capture.XP = (int)numXP.Value;
            capture.YP = (int)numYP.Value;
            capture.SzPWindowName = text(etWindowName);
            capture.SzPClasName = text(etClassName);
            setting.CaptureData = capture;

            RecognitionData win = setting.WinData ?? new RecognitionData();
            win.SzPWindowName = text(etWindowName);
            win.SzPClasName = text(etClassName);
            int index = cbControl.SelectedIndex;
            if (index >= 0 && index < children.Count)
            {
                // 目标控件与前后相邻控件的"类名X高度";Index 是 IdentifyUtil 匹配时的起点序号
                win.SzClassName = HWNDHelper.GetClassName(children[index]);
                win.SzWindowName = HWNDHelper.GetWindowText(children[index]);
                win.Size = HWNDHelper.getSize(children[index]);
                // Stores the neighbours as well as the target, as "class name X height": previous,
                // selected, next, with "" at either end. With three controls and index 0 this
                // gives {"", signs[0], signs[1]}.
                win.Windows = new List<string> { index > 0 ? signs[index - 1] : "", signs[index], index + 1 < signs.Count ? signs[index + 1] : "" };
                // Matching starts one control before the target, never below 0. Index 3 stores 2,
                // and both 0 and 1 store 0.
                win.Index = Math.Max(0, index - 1);
            }
            setting.WinData = win;

            CommMonitorData comm = setting.CommMonitorData ?? new CommMonitorData();
            comm.ProcessName = text(etProcess);
            comm.ProcessPath = text(etProcessPath);
            setting.CommMonitorData = comm;

            // Settings are only validated when monitoring is on. If validation fails, nothing is
            // saved and IdentifyUtil is not restarted.
            if (setting.IsOpenMonitor && !check(setting))
            {
                return;
            }
            CashierConfig.SaveSetting("identify_setting", setting);
            // The pool takes the setting as getIdentifySetting returns it after the save, not the
            // edited object.
            CashierPool.identifySetting = CashierConfig.getIdentifySetting();
            CashierPool.curCaptureData = CashierPool.identifySetting.CaptureData;
            CashierPool.curRecognitionData = CashierPool.identifySetting.WinData;
            // The flag is set before start() so the restart runs with it already true.
            IdentifyUtil.isSettingSave = true;
            IdentifyUtil.start();
            DialogManage.getInstance().showToast("保存成功");
        }

        /// <summary>
        /// 开启识别时,所选方式需要的设置要齐全
        /// </summary>
        private static bool check(SettingIdentify setting)
        {
            string message = null;
            switch (setting.Type)
            {
                case IdentifyType.DISPLAY:
                    // The forwarding port is required only when forwarding is switched on.
                    if (setting.DisplayData.Name.Length == 0 || (setting.DisplayData.UseTranspond && setting.DisplayData.TranspondDispaly.Name.Length == 0))
                    {
                        message = "请选择客显端口";
                    }
                    break;
                case IdentifyType.CAPTURE:
                    if (setting.CaptureData.Width == 0 || setting.CaptureData.Height == 0)
                    {
                        message = "请框选识别区域";
                    }
                    break;
                case IdentifyType.WINDOW:
                    if (string.IsNullOrEmpty(setting.WinData.SzClassName))
                    {
                        message = "请查找并选择金额控件";
                    }
                    break;
                case IdentifyType.SERIAL_PORT:
                    if (string.IsNullOrEmpty(setting.CommMonitorData.ProcessName))
                    {
                        message = "请输入监听进程名";
                    }
                    break;
            }
            if (message != null)
            {
                DialogManage.getInstance().showToast(message);
            }
            return message == null;
        }
    }
}
