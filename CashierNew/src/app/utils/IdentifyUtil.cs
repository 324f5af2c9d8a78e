/*
 * Reads the payment amount from another program, either through display or serial-port monitors or
 * by polling on a 500 ms WinForms timer, and pushes each reading to MainController.requestAmount.
 * start always calls stop first, then picks one source from identifySetting.Type. Capture mode
 * crops a screen or window region and runs local OCR via getCaptureAmount and ocrImage. Window
 * mode locates a child control under a parent window by class-name and height signatures and reads
 * its text. The static fields hold the timer, the active mode, cached window handles and one-shot
 * flags shared between start, the tick handler and stop.
 */
using DeviceLib.capture;
using DeviceLib.capture.data;
using DeviceLib.display;
using DeviceLib.handle;
using CashierNew.application.app.manage;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.form;
using CommonLib;
using CommonLib.utils;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CashierNew.application.app.utils
{
    class IdentifyUtil
    {

        /// <summary>
        /// 识别区域交易
        /// </summary> 
        private static System.Windows.Forms.Timer timer;

        /// <summary>
        /// Selects the polling branch in form_tick: 1 for screen capture, 2 for window text; set by
        /// start before the timer runs.
        /// </summary>
        private static int type = 0;

        /// <summary>
        /// Written on every tick with the value obtained for the current foreground window.
        /// </summary>
        public static int processId = 0;

        /// <summary>
        /// Set by start and cleared after the first tick or by stop, so the first tick after start
        /// reads an amount even while the cashier form is in front.
        /// </summary>
        private static bool isSave = false;


        /// <summary>
        /// Cleared at the start of each tick; whatever it holds after the branch, including an
        /// empty string, is sent to requestAmount.
        /// </summary>
        private static string amount = "";

        /// <summary>
        /// Kept only for the forwarding serial mode so that stop can close the port that
        /// StartTraspond opened.
        /// </summary>
        private static SerialPort serialPort;


        /// <summary>
        /// Parent window found on the current tick in window mode.
        /// </summary>
        private static IntPtr parentHwnd;
        /// <summary>
        /// Cached child control whose text is the amount; reset to zero when the parent disappears,
        /// when matching fails and in stop, which forces a fresh search.
        /// </summary>
        private static IntPtr findHWND;
        /// <summary>
        /// Parent handle that findHWND was found under; if the parent handle changes, the cache is
        /// not reused.
        /// </summary>
        private static IntPtr parentHwndTemp;
        /// <summary>
        /// One-shot request from outside: the next getCaptureAmount checks whether the cashier form
        /// covers the region, and the flag is cleared whether or not it did.
        /// </summary>
        public static bool isSettingSave = false;

        /// <summary>
        /// 获取截屏金额
        /// </summary>
        /// <returns></returns>
        public static string getCaptureAmount(bool isUseAliOcr = false)
        {
            // Returns null unless monitoring is on in capture mode and a region with nonzero width
            // is selected, so callers must handle null as no reading.
            if (!CashierPool.identifySetting.IsOpenMonitor || CashierPool.identifySetting.Type != IdentifyType.CAPTURE)
            {
                return null;
            }
            if (CashierPool.curCaptureData == null || CashierPool.curCaptureData.Width == 0)
            {
                return null;
            }
            bool isCoverCaptureImg = false;
            // When the form overlaps the capture region it is hidden and the thread waits 200 ms
            // so the grab does not contain the cashier window.
            if (isSettingSave)
            {
                if (isCoverImg())
                {
                    app.manage.MxUiManage.getInstance().currForm.Visible = false;
                    Thread.Sleep(200);
                    isCoverCaptureImg = true;
                }
            }
            isSettingSave = false;
            Bitmap capPic = null;
            // Fixed-point mode captures the target window itself by class and title, so the form
            // can be shown again before the grab. Coordinates XP/YP are relative to that window.
            if (CashierPool.curCaptureData.IsFixedPoint)
            {
                IntPtr curHWND = HWNDHelper.FindWindow(CashierPool.curCaptureData.SzPClasName, CashierPool.curCaptureData.SzPWindowName);

                if (isCoverCaptureImg)
                {
                    Thread.Sleep(200);
                    app.manage.MxUiManage.getInstance().currForm.Visible = true;
                }
                if (curHWND != IntPtr.Zero)
                {
                    Bitmap b = HWNDHelper.GetWindowCapture(curHWND);
                    if (b == null)
                    {
                        return null;
                    }
                    // Copies the Width by Height area starting at XP,YP of the window image into a
                    // new bitmap; the full window image is disposed right after.
                    capPic = new Bitmap(CashierPool.curCaptureData.Width, CashierPool.curCaptureData.Height);
                    Graphics g = Graphics.FromImage(capPic);
                    g.DrawImage(b, 0, 0, new Rectangle(CashierPool.curCaptureData.XP, CashierPool.curCaptureData.YP, CashierPool.curCaptureData.Width, CashierPool.curCaptureData.Height), GraphicsUnit.Pixel);
                    b.Dispose();
                    g.Dispose();
                }
                else
                {
                    return null;
                }
            }
            else
            {

                // Screen mode grabs absolute X/Y pixels from the screen, so the form is shown
                // again only after the grab.
                capPic = BitmapUtil.SubPicture(CashierPool.curCaptureData.X, CashierPool.curCaptureData.Y, CashierPool.curCaptureData.Width, CashierPool.curCaptureData.Height);
                if (isCoverCaptureImg)
                {
                    Thread.Sleep(5);
                    app.manage.MxUiManage.getInstance().currForm.Visible = true;
                }
            }
            if (capPic == null)
            {
                return null;
            }
            string resultValue = "";
            // Two local OCR paths exist: the first gets the gray-reverse preprocessing for normal
            // use, the second uses study preprocessing and parses the numeric result. For any
            // other platform value resultValue stays empty.
            if (CashierPool.curCaptureData.Platform.Equals("ocr_platform_local1"))
            {
                resultValue = OcrUtil.ocr(ocrImage(capPic, CashierPool.curCaptureData, false), isUseAliOcr);
            }
            else if (CashierPool.curCaptureData.Platform.Equals("ocr_platform_local2"))
            {
                // The null-conditional chain turns a missing result or number into a null string
                // for getDoubleByStr.
                OpencvOCRResult ocrResult = OpencvCore.startIndentify(ocrImage(capPic, CashierPool.curCaptureData, true), false, CashierPool.curCaptureData.IsClear);//opencv识别本地
                resultValue = DecimalUtil.getDoubleByStr(ocrResult?.Num?.ToString());
            }
            capPic.Dispose();
            // Only calls with isUseAliOcr show a toast and return null on an empty result; timer
            // calls return the empty string instead.
            if (isUseAliOcr && string.IsNullOrEmpty(resultValue))
            {
                app.manage.DialogManage.getInstance().showToast("识别图像数据失败，请确保截取有效识别区域");
                return null;
            }

            return resultValue;
        }


        /// <summary>
        /// 启动金额识别
        /// </summary>
        public static void start()
        {
            // Stopping first clears the timer, monitors, serial port and the shown amount, so
            // calling start repeatedly after a settings change never leaves two sources running.
            stop();
            if (!CashierPool.identifySetting.IsOpenMonitor)
            {
                return;
            }
            isSave = true;
            LogHelper.Info(string.Format($"start-monitor={CashierPool.identifySetting.Type}"));
            switch (CashierPool.identifySetting.Type)
            {
                case IdentifyType.DISPLAY:
                    SettingIdentify settingIdentify = CashierPool.identifySetting;
                    if (settingIdentify.DisplayData != null)
                    {
                        // Direct display mode, used when forwarding is off and a device name is
                        // set. The shared DisplayMonitor is initialised once, and a failed
                        // initialisation is only logged before start is tried anyway.
                        if (!settingIdentify.DisplayData.UseTranspond && !string.IsNullOrEmpty(settingIdentify.DisplayData.Name))
                        {
                            if (!DisplayMonitor.getInstance().IsInit)
                            {
                                try
                                {
                                    DisplayMonitor.getInstance().initMonitor<BaseForm>(FormLogin.controls);
                                }
                                catch (Exception ex)
                                {
                                    Program.WriteLog(ex);
                                }
                            }
                            if (!DisplayMonitor.getInstance().start(settingIdentify.DisplayData.Name))
                            {
                                app.manage.DialogManage.getInstance().showTips("温馨提示", "开启串口转发读取金额失败", 5);
                            }
                            // Plain assignment replaces any earlier listeners, so restarts do not
                            // stack handlers on the singleton monitor.
                            DisplayMonitor.getInstance().DisplayListener = app.controller.MainController.requestAmount;
                            DisplayMonitor.getInstance().DisplayDataListener = displayData;
                        }
                        else if (settingIdentify.DisplayData.UseTranspond && !string.IsNullOrEmpty(settingIdentify.DisplayData.Name) && settingIdentify.DisplayData.TranspondDispaly != null && !string.IsNullOrEmpty(settingIdentify.DisplayData.TranspondDispaly.Name))
                        {
                            // Forwarding mode needs both the source and forwarding device names. A
                            // new DisplaySerialData pair is built per start, so += attaches to
                            // fresh objects.
                            DisplaySerialData serialData = new DisplaySerialData(settingIdentify.DisplayData.Name, settingIdentify.DisplayData.Param);
                            DisplaySerialData transpondSerialData = new DisplaySerialData(settingIdentify.DisplayData.TranspondDispaly.Name, settingIdentify.DisplayData.TranspondDispaly.Param);
                            serialData.TranspondDisplay = transpondSerialData;
                            serialData.DisplayListener += app.controller.MainController.requestAmount;
                            serialData.DisplayDataListener += displayData;
                            // The returned port is stored for stop. A closed port only produces a
                            // tip; the mode stays selected.
                            serialPort = serialData.StartTraspond();
                            if (!serialPort.IsOpen)
                            {
                                app.manage.DialogManage.getInstance().showTips("温馨提示", "开启串口读取金额失败", 5);
                            }
                        }
                    }
                    break;
                case IdentifyType.CAPTURE:
                    // A region chosen earlier in CashierPool takes precedence; the saved setting
                    // is used only when none is set.
                    if (CashierPool.curCaptureData == null)
                    {
                        CashierPool.curCaptureData = CashierPool.identifySetting.CaptureData;
                    }
                    // Because stop sets timer to null, this branch creates a new timer on every
                    // start; Enabled and Start both run it.
                    type = 1;
                    if (timer == null)
                    {
                        timer = new System.Windows.Forms.Timer();
                        timer.Enabled = true;
                        timer.Tick += new EventHandler(form_tick);
                    }
                    timer.Interval = 500;
                    timer.Start();
                    break;
                case IdentifyType.WINDOW:
                    if (CashierPool.curRecognitionData == null)
                    {
                        CashierPool.curRecognitionData = CashierPool.identifySetting.WinData;
                    }
                    // With neither a class name nor a window name there is nothing to search for,
                    // so window mode returns before setting type or starting the timer.
                    if (string.IsNullOrEmpty(CashierPool.curRecognitionData.SzClassName) && string.IsNullOrEmpty(CashierPool.curRecognitionData.SzWindowName))
                    { return; }
                    type = 2;
                    if (timer == null)
                    {
                        timer = new System.Windows.Forms.Timer();
                        timer.Enabled = true;
                        timer.Tick += new EventHandler(form_tick);
                    }
                    timer.Interval = 500;
                    timer.Start();
                    break;
                case IdentifyType.SERIAL_PORT:
                    // The setup runs on the UI thread through Invoke on the current form, so
                    // DisplayMonitor is initialised and started there even though the call begins
                    // on a task.
                    Task.Factory.StartNew(() =>
                    {
                        app.manage.MxUiManage.getInstance().currForm.Invoke(new Action(() =>
                        {
                            SettingIdentify commSetting = CashierPool.identifySetting;
                            if (commSetting.CommMonitorData != null && !string.IsNullOrEmpty(commSetting.CommMonitorData.ProcessName))
                            {
                                if (!DisplayMonitor.getInstance().IsInit)
                                {
                                    try
                                    {
                                        DisplayMonitor.getInstance().initMonitor<BaseForm>(FormLogin.controls);
                                    }
                                    catch (Exception ex)
                                    {
                                        Program.WriteLog(ex);
                                    }
                                }
                                DisplayMonitor.getInstance().startCommMonitor(commSetting.CommMonitorData.ProcessName);
                                DisplayMonitor.getInstance().DisplayListener = app.controller.MainController.requestAmount;
                                DisplayMonitor.getInstance().DisplayDataListener = displayData;
                            }
                        }));
                    });
                    break;
            }
        }

        private static void form_tick(object sender, EventArgs e)
        {
            amount = "";
            processId = (int)DllUtil.GetWindowThreadProcessId(DllUtil.GetForegroundWindow(), IntPtr.Zero);
            // Skips the tick when isSave is false, the current form is visible and the foreground
            // window yields the same value as the form's own handle. No amount is pushed on these
            // ticks, so the last reading stays.
            if (!isSave && app.manage.MxUiManage.getInstance().currForm.Visible && processId == (int)DllUtil.GetWindowThreadProcessId(app.manage.MxUiManage.getInstance().currForm.Handle, IntPtr.Zero))
                return;

            switch (type)
            {
                case 1:
                    amount = getCaptureAmount();
                    break;
                case 2:
                    // Window mode does nothing until a login result exists; the early return also
                    // skips clearing isSave.
                    if (CashierPool.loginResult == null)
                        return;
                    parentHwnd = HWNDHelper.FindWindow(CashierPool.curRecognitionData.SzPClasName, CashierPool.curRecognitionData.SzPWindowName);
                    // When the parent is gone the cache is dropped and the empty amount is pushed.
                    if (parentHwnd == IntPtr.Zero)
                    {
                        findHWND = IntPtr.Zero;
                        break;
                    }
                    else if (findHWND != IntPtr.Zero && parentHwndTemp == parentHwnd)
                    {
                        // Fast path: the same parent as last time and a cached child, so the text
                        // is re-read without enumerating children again.
                        amount = DecimalUtil.getDoubleByStr(HWNDHelper.GetWindowTextByMessage(findHWND));
                    }
                    else
                    {
                        // Builds one signature per nonzero child handle as class name, "X", then
                        // height. Zero handles are skipped, so index i in classNameInfo matches
                        // hWndLst[i] only while the list has no zero handles.
                        List<IntPtr> hWndLst = HWNDHelper.EnumWindows(parentHwnd);
                        List<string> classNameInfo = new List<string>();
                        foreach (var item in hWndLst)
                        {
                            if (item != IntPtr.Zero)
                            {
                                string className = HWNDHelper.GetClassName(item);
                                var size = HWNDHelper.getSize(item);
                                classNameInfo.Add($"{className}X{size.Height}");
                            }
                        }
                        // Without a neighbour pattern, or when the pattern has more entries than
                        // there are children, the first child matching the target class and height
                        // is taken.
                        if (CashierPool.curRecognitionData.Windows == null || CashierPool.curRecognitionData.Windows.Count > classNameInfo.Count)
                        {
                            for (int i = 0; i < classNameInfo.Count; i++)
                            {
                                if (classNameInfo[i].Equals($"{CashierPool.curRecognitionData.SzClassName}X{CashierPool.curRecognitionData.Size.Height}"))
                                {
                                    findHWND = hWndLst[i];
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Pattern matching: Windows[1] is the target signature, Windows[0] the
                            // optional sibling before it and Windows[2] the optional sibling after
                            // it. Each start position i that matches is recorded with the target
                            // handle.
                            Dictionary<int, IntPtr> map = new Dictionary<int, IntPtr>();
                            for (int i = 0; i < classNameInfo.Count; i++)
                            {
                                for (int j = 0; j < CashierPool.curRecognitionData.Windows.Count; j++)
                                {
                                    // An empty Windows[0] means no preceding sibling is required,
                                    // and an empty Windows[2] ends the check after the target.
                                    if (j == 0 && string.IsNullOrEmpty(CashierPool.curRecognitionData.Windows[j]))
                                        continue;
                                    if (j == 2 && string.IsNullOrEmpty(CashierPool.curRecognitionData.Windows[j]))
                                        break;
                                    // Without a leading sibling the pattern is shifted by one, so
                                    // j=1 compares classNameInfo[i] and the target is hWndLst[i].
                                    // With a leading sibling j=1 compares classNameInfo[i+1] and
                                    // the target is hWndLst[i+1].
                                    if (string.IsNullOrEmpty(CashierPool.curRecognitionData.Windows[0]))
                                    {
                                        if (!((i + j - 1) < classNameInfo.Count && classNameInfo[i + j - 1].Equals(CashierPool.curRecognitionData.Windows[j])))
                                            break;
                                        // The candidate is recorded when j reaches 1, as soon as
                                        // the entries up to the target have matched.
                                        if (j == 1)
                                            map.Add(i, hWndLst[i]);
                                    }
                                    else
                                    {
                                        if (!((i + j) < classNameInfo.Count && classNameInfo[i + j].Equals(CashierPool.curRecognitionData.Windows[j])))
                                            break;
                                        if (j == 1)
                                            map.Add(i, hWndLst[i + 1]);
                                    }
                                }

                            }

                            if (map.Count > 0)
                            {
                                // Among several candidates, picks the start index nearest to the
                                // saved Index, scanning keys in ascending order and stopping once
                                // the distance no longer shrinks. For example, keys 2, 5 and 9
                                // with Index 6 give distances 4, 1 and 3, so 5 is chosen. With one
                                // candidate or Index -1, the lowest key wins.
                                map = map.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);
                                int index = CashierPool.curRecognitionData.Index;
                                int nearestDistance = -1;
                                int nearestKey = -1;
                                foreach (var item in map.Keys)
                                {
                                    if (map.Count == 1 || index == -1)
                                    {
                                        nearestKey = item;
                                        break;
                                    }
                                    if (nearestDistance != -1 && nearestDistance <= Math.Abs(item - index))
                                        break;
                                    nearestDistance = Math.Abs(item - index);
                                    nearestKey = item;
                                }

                                if (map.ContainsKey(nearestKey))
                                {
                                    findHWND = map[nearestKey];
                                }
                            }
                            else
                            {
                                // No child fits the pattern, so the cache is cleared and the next
                                // tick searches again.
                                findHWND = IntPtr.Zero;
                            }
                        }

                        // Remembering the parent lets later ticks take the fast path while the
                        // same parent window remains.
                        if (findHWND != IntPtr.Zero)
                        {
                            parentHwndTemp = parentHwnd;
                            amount = DecimalUtil.getDoubleByStr(HWNDHelper.GetWindowTextByMessage(findHWND));
                        }
                    }
                    break;
            }
            // After the first tick the foreground check in the guard above applies.
            isSave = false;
            app.controller.MainController.requestAmount(amount);
        }


        /// <summary>
        /// 停止金额识别
        /// </summary>
        public static void stop()
        {
            LogHelper.Info("stop-monitor");
            findHWND = IntPtr.Zero;
            // Pushing null clears the amount shown to the cashier before the sources are shut
            // down.
            app.controller.MainController.requestAmount(null);
            if (timer != null)
            {
                // Dropping the reference makes the next start build a new timer.
                timer.Enabled = false;
                timer.Stop();
                timer = null;
            }

            isSave = false;
            DisplayMonitor.getInstance().stop();

            if (serialPort != null)
            {
                // Any exception from closing the port is ignored so stop always completes.
                try
                {
                    serialPort.Close();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 判断截图区域是否被遮盖
        /// </summary>
        /// <returns></returns>
        private static bool isCoverImg()
        {
            // Uses the screen-mode X/Y of the current capture region, not the window-relative
            // XP/YP.
            int xCap = CashierPool.curCaptureData.X;
            int yCap = CashierPool.curCaptureData.Y;
            int wCap = CashierPool.curCaptureData.Width;
            int hCap = CashierPool.curCaptureData.Height;
            return isCoverImg(xCap, yCap, wCap, hCap);
        }

        /// <summary>
        /// 判断图片截取位置是否被遮盖
        /// </summary>
        /// <param name="xCap"></param>
        /// <param name="yCap"></param>
        /// <param name="wCap"></param>
        /// <param name="hCap"></param>
        /// <returns></returns>
        public static bool isCoverImg(int xCap, int yCap, int wCap, int hCap)
        {
            int xx = app.manage.MxUiManage.getInstance().currForm.Location.X;
            int yy = app.manage.MxUiManage.getInstance().currForm.Location.Y;
            int w = app.manage.MxUiManage.getInstance().currForm.Width;
            int h = app.manage.MxUiManage.getInstance().currForm.Height;
            // True when any of the four corners of the region lies inside or on the edge of the
            // current form's bounds. For example, a form at 100,100 sized 300x200 spans x 100-400
            // and y 100-300, so a region at 350,250 sized 100x40 is covered by its top-left
            // corner.
            if (xCap >= xx && xCap <= (xx + w) && yCap >= yy && yCap <= (yy + h))
            {
                return true;
            }
            if ((xCap + wCap) >= xx && (xCap + wCap) <= (xx + w) && yCap >= yy && yCap <= (yy + h))
            {
                return true;
            }
            if (xCap >= xx && xCap <= (xx + w) && (yCap + hCap) >= yy && (yCap + hCap) <= (yy + h))
            {
                return true;
            }
            if ((xCap + wCap) >= xx && (xCap + wCap) <= (xx + w) && (yCap + hCap) >= yy && (yCap + hCap) <= (yy + h))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 识别金额图片处理
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="captureData"></param>
        /// <param name="isStudy"></param>
        /// <returns></returns>
        public static Bitmap ocrImage(Bitmap bitmap, CaptureData captureData, bool isStudy = false)
        {
            // Outside study mode, a missing setting or one with no scaling and no clearing only
            // gets gray-reverse. With either option set, or in study mode, the gray-reverse step
            // is skipped.
            if (!isStudy)
            {
                if (captureData == null || (captureData.Multiple <= 1 && !captureData.IsClear))
                    return BitmapUtil.GrayReverse(bitmap);
            }
            // Scaling runs before thresholding. For example, Multiple 3 with IsClear false
            // enlarges the image threefold and returns it without further processing.
            if (captureData.Multiple > 1)
            {
                bitmap = BitmapUtil.ScaleToSize(bitmap, captureData.Multiple);
            }
            // Converts the image using Average, ErosionValue and ExpansionValue from the capture
            // settings.
            if (captureData.IsClear)
            {
                bitmap = BitmapUtil.ConvertToBpp(bitmap, captureData.Average, captureData.ErosionValue, captureData.ExpansionValue, true);
            }
            return bitmap;
        }

        /// <summary>
        /// Set as DisplayDataListener by the display and serial modes; it only logs the raw data,
        /// while amounts go through requestAmount.
        /// </summary>
        public static void displayData(string data)
        {
            LogHelper.Info(string.Format($"display={data}"));
        }
    }
}
