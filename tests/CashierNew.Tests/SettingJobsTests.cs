using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CashierNew.application.view.form.setting;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using Device.print;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace CashierNew.Tests
{
    /// <summary>
    /// The report buttons, the receipt printer, the proxy, amount recognition, auto checkout and the
    /// scanner, each driven from the screen the program opens it on.
    /// </summary>
    public class SettingJobsTests
    {
        /// <summary>
        /// Each test deletes its file from this folder in finally and then reloads the cached
        /// setting, so the next test starts from what the program loads without that file.
        /// </summary>
        private static readonly string CONFIG = Program.APP_PATH + "data/config/";

        private static T shown<T>(string name) where T : Control
        {
            // Controls are looked up on the UI thread, because they belong to the thread that
            // created them.
            ChildCheckout checkout = CheckoutTests.checkoutPage();
            return Ui.run(() => Ui.find<T>(checkout, name));
        }

        /// <summary>
        /// A key pressed in the control, as the keyboard gives it (WM_KEYDOWN to its window procedure).
        /// </summary>
        private static void keyDown(Control control, Keys key)
        {
            Ui.send(control, 0x100, (IntPtr)key, IntPtr.Zero);
        }

        /// <summary>
        /// A mouse message at (x, y) in the control, the left button down (MK_LBUTTON).
        /// </summary>
        private static void mouse(Control control, int message, int x, int y)
        {
            // lParam carries y in the high 16 bits and x in the low 16. For example, (260, 160) is
            // 160 << 16 | 260 = 10486020. Both values must fit in 16 bits.
            Ui.send(control, message, (IntPtr)1, (IntPtr)(y << 16 | x));
        }

        [Fact]
        public void BusinessReportAndBackOfficeButtonsLeadToTheirBackOfficePages()
        {
            Session.asManager();
            // The trailing slash is trimmed so the expected address has exactly one slash before
            // "report".
            string site = MxConfig.Default.URL_HTTP.TrimEnd('/');
            // no browser on this machine: the program tells the address to go to
            Ui.run(() => Ui.click(shown<Control>("ibBusinessReport")));
            Assert.True(Session.toast("打开浏览器失败，请手动访问：" + site + "/report"));
            Ui.run(() => Ui.click(shown<Control>("ibBackstage")));
            Assert.True(Session.toast("打开浏览器失败，请手动访问：" + site + "/"));
        }

        [Fact]
        public void ReceiptPrinterAndOrderTemplateAreSavedTogetherAndTheTestPagePrints()
        {
            Session.asManager();
            PrintSettingPanel print = ShiftSettingTests.settingPage<PrintSettingPanel>(2);
            // Start is set one second back so a file written within the same second still counts
            // despite coarse file timestamps.
            DateTime start = DateTime.Now.AddSeconds(-1);
            try
            {
                Ui.run(() => Ui.find<MxButton>(print, "btnTemplate").PerformClick());
                TemplateOrderDialog template = Ui.openForm<TemplateOrderDialog>();
                Ui.run(() =>
                {
                    Ui.click(Ui.descendants(template).OfType<ClickLabel>().First(l => l.Text.StartsWith("备注：")));
                    Ui.click(Ui.find<RadioButton>(template, "rbHide"));
                    // Index 2 is saved as a FeedPaperCount of 3, as checked below.
                    Ui.find<ComboBox>(template, "cbSpace").SelectedIndex = 2;
                    Ui.find<MxButton>(template, "btnSave").PerformClick();
                });
                Assert.True(Session.toast("保存成功"));
                Ui.run(() =>
                {
                    // The PrinterType value doubles as the combo box index.
                    Ui.find<ComboBox>(print, "cbPrinterType").SelectedIndex = (int)PrinterType.IP;
                    Ui.find<ComboBox>(print, "cbPort").Text = "127.0.0.1";
                    Ui.find<EditText>(print, "etName").Text = "前台打印机";
                    Ui.find<MxButton>(print, "btnTest").PerformClick();
                });
                // The template was saved by its own dialog, but the printer fields only reach
                // print_setting.json through the page's save.
                ShiftSettingTests.save();
                SettingPrint saved = CashierConfig.getPrintSetting();
                Assert.Equal("前台打印机", saved.Printer.Name);
                Assert.False(saved.TemplateSetting.OrderTemplate["remark"].IsPrint);
                Assert.Equal(3, saved.TemplateSetting.OrderTemplate["space"].FeedPaperCount);
                // The test page leaves a text file under prints whose name ends with the printer
                // name.
                Assert.Contains(Directory.GetFiles(Program.APP_PATH + "prints", "*前台打印机.txt"), f => File.GetLastWriteTime(f) >= start);
                // the hidden line opens drawn as hidden, and one click on 显示 shows it again
                Ui.run(() => Ui.find<MxButton>(print, "btnTemplate").PerformClick());
                template = Ui.openForm<TemplateOrderDialog>();
                Ui.run(() =>
                {
                    ClickLabel remark = Ui.descendants(template).OfType<ClickLabel>().First(l => l.Text.StartsWith("备注："));
                    Assert.Equal(MxColor.Default.text_edit, remark.ForeColor);
                    Ui.click(remark);
                    Assert.True(Ui.find<RadioButton>(template, "rbHide").Checked);
                    Ui.click(Ui.find<RadioButton>(template, "rbShow"));
                    Ui.find<MxButton>(template, "btnSave").PerformClick();
                });
                Assert.True(CashierConfig.getPrintSetting().TemplateSetting.OrderTemplate["remark"].IsPrint);
            }
            finally
            {
                File.Delete(CONFIG + "print_setting.json");
                CashierPool.printSetting = CashierConfig.getPrintSetting();
            }
        }

        [Fact]
        public void ProxyTestedThroughTheProxyIsSavedAndCarriesTheRequests()
        {
            Session.asManager();
            // Saving the proxy replaces the process-wide default proxy, so it is restored in
            // finally for the tests that follow.
            IWebProxy direct = WebRequest.DefaultWebProxy;
            // a proxy that answers every request with a page
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            string asked = null;
            // The listener answers a single connection only, so a second request would get no
            // reply.
            Task.Run(() =>
            {
                using (TcpClient client = proxy.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    asked = new StreamReader(stream).ReadLine();
                    // Content-Length matches the two-byte body, so the client reads a complete
                    // response.
                    byte[] page = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 2\r\n\r\nok");
                    stream.Write(page, 0, page.Length);
                }
            });
            string port = ((IPEndPoint)proxy.LocalEndpoint).Port.ToString();
            Ui.run(() => Ui.find<MxButton>(ShiftSettingTests.settingPage<OtherSettingPanel>(12), "btnProxy").PerformClick());
            ProxySetDialog dialog = Ui.openForm<ProxySetDialog>();
            try
            {
                Ui.run(() =>
                {
                    Ui.find<ComboBox>(dialog, "cbProxyType").SelectedIndex = 1;
                    Ui.find<EditText>(dialog, "etAddress").Text = "127.0.0.1";
                    Ui.find<EditText>(dialog, "etProt").Text = port;
                    Ui.find<MxButton>(dialog, "btnTest").PerformClick();
                });
                Assert.True(Ui.waitFor(() => Ui.find<Label>(dialog, "lbResult").Text == "连接成功", 20));
                Assert.StartsWith("GET http://www.baidu.com/", asked);
                Ui.run(() => Ui.find<MxButton>(dialog, "btnSave").PerformClick());
                Assert.True(Session.toast("设置成功"));
                // After saving, every later request resolves to the loopback proxy.
                Assert.Equal(new Uri("http://127.0.0.1:" + port + "/"), WebRequest.DefaultWebProxy.GetProxy(new Uri("http://www.baidu.com/")));
            }
            finally
            {
                File.Delete(CONFIG + "proxy_type.json");
                WebRequest.DefaultWebProxy = direct;
                proxy.Stop();
            }
        }

        [Fact]
        public void CaptureAreaFramedOnTheScreenIsSavedForRecognition()
        {
            Session.asManager();
            // OCR finds nothing here (no engine): the page's part, framing the area and saving it
            IdentifySettingPanel identify = ShiftSettingTests.settingPage<IdentifySettingPanel>(6);
            try
            {
                Ui.run(() =>
                {
                    Ui.find<CheckBox>(identify, "chkOpen").Checked = true;
                    Ui.find<ComboBox>(identify, "cbType").SelectedIndex = (int)IdentifyType.CAPTURE;
                    Ui.find<MxButton>(identify, "btnArea").PerformClick();
                });
                CutterDialog cutter = Ui.openForm<CutterDialog>();
                // the mouse drags from (100, 120) to (260, 160) on the screenshot
                Ui.run(() =>
                {
                    // These are the standard messages for left button down (0x201), mouse move
                    // (0x200) and left button up (0x202), sent in drag order.
                    mouse(cutter, 0x201, 100, 120);
                    mouse(cutter, 0x200, 260, 160);
                    mouse(cutter, 0x202, 260, 160);
                });
                // The size comes from the drag: 260 − 100 = 160 wide and 160 − 120 = 40 high.
                Assert.Equal("(100, 120)  160×40", Ui.run(() => Ui.find<Label>(identify, "tvArea").Text));
                ShiftSettingTests.save();
                Assert.True(Session.toast("保存成功"));
                CaptureData saved = CashierConfig.getIdentifySetting().CaptureData;
                Assert.Equal(new Rectangle(100, 120, 160, 40), new Rectangle(saved.X, saved.Y, saved.Width, saved.Height));
            }
            finally
            {
                File.Delete(CONFIG + "identify_setting.json");
                CashierPool.identifySetting = CashierConfig.getIdentifySetting();
                // The cached capture and recognition data are cleared and recognition is
                // restarted, so it runs with the reloaded setting.
                CashierPool.curCaptureData = null;
                CashierPool.curRecognitionData = null;
                Ui.run(() => IdentifyUtil.start());
            }
        }

        [Fact]
        public void AutoCheckoutStepsKeyedOnItsPageAreSavedForEachPayType()
        {
            Session.asManager();
            AutoCheckoutSettingPanel auto = ShiftSettingTests.settingPage<AutoCheckoutSettingPanel>(4);
            try
            {
                Ui.run(() =>
                {
                    ComboBox payType = Ui.find<ComboBox>(auto, "cbPayType");
                    TableLayoutPanel rows = Ui.find<TableLayoutPanel>(auto, "tpRows");
                    Ui.find<CheckBox>(auto, "chkAuto").Checked = true;
                    payType.SelectedIndex = 0;
                    // Column 2 of row 1 is the key field of the first step, and the key goes to
                    // its inner TextBox. Column 3 is the click count.
                    keyDown(((EditText)rows.GetControlFromPosition(2, 1)).TextBox, Keys.F5);
                    rows.GetControlFromPosition(3, 1).Text = "2";
                    // Switching the pay type shows the other type's steps and keeps the first
                    // type's entry. Index 0 is saved as WechatData and index 1 as AliData.
                    payType.SelectedIndex = 1;
                    keyDown(((EditText)rows.GetControlFromPosition(2, 1)).TextBox, Keys.Enter);
                });
                ShiftSettingTests.save();
                Assert.True(Session.toast("保存成功"));
                SettingAutoCheckout saved = CashierConfig.getAutoCheckoutConfig();
                // The auto flag is saved into both the auto checkout setting and the checkout
                // setting.
                Assert.True(saved.AutoCheckout && CashierConfig.getCheckoutSetting().IsAutoCheckout);
                Assert.Equal(Keys.F5, saved.WechatData.HotKeyList[0].KeyCode);
                Assert.Equal(2, saved.WechatData.HotKeyList[0].ClickCount);
                Assert.Equal(Keys.Enter, saved.AliData.HotKeyList[0].KeyCode);
            }
            finally
            {
                File.Delete(CONFIG + "auto_checkout_setting.json");
                CashierPool.autoCheckoutSetting = CashierConfig.getAutoCheckoutConfig();
                ShiftSettingTests.defaultCheckoutSetting();
                Ui.run(() =>
                {
                    // Hot keys are unregistered and registered again so the registrations follow
                    // the restored settings.
                    HotKeysUtil.UnregisterHotKey();
                    HotKeysUtil.RegisHotKey();
                });
            }
        }

        [Fact]
        public void PayCodeTheScannerTypesPaysTheAmountOnTheCheckout()
        {
            Session.asManager();
            EditText amount = shown<EditText>("etAmount");
            Ui.run(() =>
            {
                // The current trade is cleared so the wait below only sees a trade made by this
                // scan.
                CashierPool.CUR_TRADE = null;
                Ui.type(amount.TextBox, "7");
                // selected whole, as the page leaves it when it is shown again
                amount.TextBox.SelectAll();
            });
            // a keyboard-wedge scanner types the code and Enter, quickly, into the amount box that has
            // the focus: the code pays, the amount keyed stays
            Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            // PostMessage is reached by reflection so the keys are queued, not sent. They then
            // arrive through the message loop as a scanner's keys do.
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            MethodInfo post = xplatUI.GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
                .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4 && m.GetParameters()[1].ParameterType == msg);
            Ui.run(() =>
            {
                // Each digit maps to its key, so '3' becomes Keys.D3, and the code ends with
                // Return.
                foreach (Keys key in "134567890123456789".Select(c => Keys.D0 + (c - '0')).Concat(new[] { Keys.Return }))
                {
                    post.Invoke(null, new object[] { amount.TextBox.Handle, Enum.ToObject(msg, 0x100), (IntPtr)key, IntPtr.Zero });
                    // each key reaches the box before the next is typed
                    Application.DoEvents();
                }
            });
            Assert.True(Ui.waitFor(() => CashierPool.CUR_TRADE != null, 20));
            // The trade keeps the 7 keyed earlier, not the digits of the code.
            Assert.Equal(7m, Ui.run(() => CashierPool.CUR_TRADE.IncomeAmount));
        }
    }
}
