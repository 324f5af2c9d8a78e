using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.adapter;
using CashierNew.application.view.form;
using CashierNew.application.view.form.setting;
using CashierNew.application.view.widget;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CashierNew.Tests
{
    /// <summary>
    /// Hand-over, its records, settlement and the settings screen, opened as the program opens them.
    /// </summary>
    public class ShiftSettingTests
    {
        /// <summary>
        /// The first visible T under parent, so hidden controls are skipped. Null when there is
        /// none.
        /// </summary>
        private static T first<T>(Control parent) where T : Control => Ui.descendants(parent).OfType<T>().FirstOrDefault(c => c.Visible);

        /// <summary>
        /// The settings page at index, in the settings screen of the main window.
        /// </summary>
        internal static T settingPage<T>(int index) where T : Control
        {
            // Selects the page by sending its index to ChildSetting with message 1. Both calls
            // must run on the UI thread, so they sit inside Ui.run.
            return Ui.run(() =>
            {
                MxUiManage.getInstance().showChildForm<FormMain, ChildSetting>();
                MxUiManage.getInstance().sendMessage<ChildSetting>(1, index);
                // Null when the page at index holds no visible T, so a wrong index shows up as
                // null rather than as another page.
                return first<T>(MxUiManage.getInstance().currChildForm);
            });
        }

        /// <summary>
        /// Clicks btnSave on whichever child form is current, so the settings screen must still be
        /// the current one.
        /// </summary>
        internal static void save()
        {
            Ui.run(() => Ui.find<MxButton>(MxUiManage.getInstance().currChildForm, "btnSave").PerformClick());
        }

        /// <summary>
        /// The checkout setting back to its default: its file gone, the pool read again.
        /// </summary>
        internal static void defaultCheckoutSetting()
        {
            // A missing file is no error here, so this may run even when nothing was saved.
            File.Delete(Program.APP_PATH + "data/config/checkout_setting.json");
            // Reading the pool again is what puts the defaults back in use. Without it, a value
            // saved by one test, such as a window time of 9 or the small window, would stay in
            // force for the tests after it.
            CashierPool.checkoutSetting = CashierConfig.getCheckoutSetting();
        }

        [Fact]
        public void SettingSavedOnItsPageIsWhatConfigGivesAndThePageShowsAgain()
        {
            Session.asManager();
            // a page made anew, as at its first showing: under Mono a number typed into a box that
            // still shows the number it was made with reaches its Value only when the page commits it
            Ui.run(() => settingPage<CheckoutSettingPanel>(3).Dispose());
            settingPage<HandSettingPanel>(0);
            CheckoutSettingPanel page = settingPage<CheckoutSettingPanel>(3);
            try
            {
                // Typing goes through the inner TextBox, as a user's keys would, rather than
                // setting Value directly.
                Ui.run(() => Ui.find<NumericUpDown>(page, "numWindowTime").Controls.OfType<TextBox>().Single().Text = "9");
                save();
                Assert.True(Session.toast("保存成功"));
                // The value read back from the config, not from the page, shows that the save
                // reached the file.
                Assert.Equal(9, CashierConfig.getCheckoutSetting().CheckoutWindowTime);
                Assert.Equal(9, Ui.run(() =>
                {
                    // A panel made anew and filled by initData shows what a later visit to the
                    // page would show.
                    CheckoutSettingPanel again = new CheckoutSettingPanel();
                    again.initData();
                    return Ui.find<NumericUpDown>(again, "numWindowTime").Value;
                }));
            }
            finally
            {
                defaultCheckoutSetting();
            }
        }

        [Fact]
        public void KitchenPrinterAddedOnItsPageIsDeletedFromItsRow()
        {
            Session.asManager();
            PrintCateSettingPanel page = settingPage<PrintCateSettingPanel>(1);
            Ui.run(() =>
            {
                Ui.find<EditText>(page, "etPrinterName").Text = "凉菜打印机";
                Ui.find<ComboBox>(page, "cbPrinterType").SelectedIndex = 1;
                Ui.find<EditText>(page, "etIP").Text = "127.0.0.1";
                Ui.find<Button>(page, "btnAdd").PerformClick();
            });
            // Finds the row by the text of its first cell. It returns null once the row is gone,
            // which the last wait relies on.
            Func<PrinterAdapter> row = () => Ui.descendants(page).OfType<PrinterAdapter>().FirstOrDefault(r => r.Controls[0].Text == "凉菜打印机");
            Assert.True(Ui.waitFor(() => row() != null));
            Button delete = Ui.run(() => Ui.descendants(row()).OfType<Button>().Single(b => b.Text == "删除"));
            // the row, 删除 included, fits the list
            Assert.True(Ui.run(() => delete.Parent.RectangleToScreen(delete.Bounds).Right <= row().Parent.RectangleToScreen(row().Parent.ClientRectangle).Right));
            // The click opens a modal question that would block a synchronous call. Queueing it
            // lets Ui.answer say yes and return the text it was asked.
            delete.BeginInvoke(new Action(delete.PerformClick));
            Assert.Equal("确定删除该打印机？", Ui.answer(true));
            Assert.True(Ui.waitFor(() => row() == null));
        }

        [Fact]
        public void HotkeyPageRefusesAKeyAlreadyTaken()
        {
            Session.asManager();
            HotkeySettingPanel page = settingPage<HotkeySettingPanel>(8);
            Ui.run(() =>
            {
                // key_trade takes F6 alone. Any later single F6 is refused for another key.
                Assert.True(page.setKey("key_trade", HotkeyType.SINGLE, Keys.F6));
                Assert.False(page.setKey("key_member", HotkeyType.SINGLE, Keys.F6));
                Assert.False(page.setKey("key_member", HotkeyType.SINGLE, Keys.A));
                // Ctrl together with F6 counts as a different key from F6 alone, so it is
                // accepted.
                Assert.True(page.setKey("key_member", HotkeyType.COMBINE_CONTROL, Keys.F6));
                MxUiManage.getInstance().showCheckoutForm();
            });
            Assert.False(File.Exists(Program.APP_PATH + "data/config/hotkey_setting.json"));
        }

        [Fact]
        public void CashDeskBindingReachesTheBackOffice()
        {
            Session.asManager();
            // the device code is read at the program's start, before login
            if (string.IsNullOrEmpty(CashierPool.deviceCode))
            {
                // The back office is given the device code with the binding, so it is read here
                // when this test runs without the program's start.
                InitController.getInstance().getDeviceCode();
            }
            HandSettingPanel page = settingPage<HandSettingPanel>(0);
            ComboBox desks = Ui.find<ComboBox>(page, "cbCashDesk");
            // More than two entries are needed so that index 2 exists.
            Assert.True(Ui.waitFor(() => desks.Items.Count > 2));
            Ui.run(() =>
            {
                Ui.find<RadioButton>(page, "rbCashDesk").Checked = true;
                desks.SelectedIndex = 2;
            });
            save();
            // The binding counts as done only once the pool holds the back office's answer, 2号款台.
            Assert.True(Ui.waitFor(() => CashierPool.cashDeskResult.CurrentCodeInfo?.CodeName == "2号款台"));
            Assert.NotEqual(0, MainController.getInstance().getCashDeskCodeId());
            // Going back to staff mode removes the binding, which leaves no current code info.
            Ui.run(() => Ui.find<RadioButton>(page, "rbStaff").Checked = true);
            save();
            Assert.True(Ui.waitFor(() => CashierPool.cashDeskResult.CurrentCodeInfo == null));
        }

        [Fact]
        public void SmallWindowCheckoutOpensTheMiniCheckout()
        {
            Session.asManager();
            CheckoutSettingPanel page = settingPage<CheckoutSettingPanel>(3);
            try
            {
                Ui.run(() => Ui.find<CheckBox>(page, "chkSmallWindow").Checked = true);
                save();
                Ui.run(() => MxUiManage.getInstance().showCheckoutForm());
                // With chkSmallWindow saved, the same call that opens the checkout gives
                // FormCheckoutMini instead.
                Assert.IsType<FormCheckoutMini>(Ui.run(() => MxUiManage.getInstance().currForm));
            }
            finally
            {
                defaultCheckoutSetting();
                // Opens the checkout again after the defaults return, so the following tests get
                // the regular form and not the mini one.
                Ui.run(() => MxUiManage.getInstance().showCheckoutForm());
            }
        }

        [Fact]
        public void SettlementSendsTheChosenDateRange()
        {
            Session.asManager();
            string day = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            BaseForm settle = Ui.run(() =>
            {
                MxUiManage.getInstance().showChildForm<FormChild, ChildSettle>();
                return MxUiManage.getInstance().currChildForm;
            });
            Control table = Ui.find<Control>(settle, "flPanel");
            Assert.True(Ui.waitFor(() => table.Controls.Count > 0));
            // Kept so a rebuilt table can be told apart from the one first shown.
            Control shown = Ui.run(() => table.Controls[0]);
            Ui.run(() =>
            {
                Ui.find<MxDatePicker>(settle, "dpStartTime").Value = DateTime.Parse(day);
                Ui.find<MxDatePicker>(settle, "dpEndTime").Value = DateTime.Parse(day + " 23:59:59");
                // Return runs the query for the chosen dates.
                settle.PressEvent(Keys.Return);
            });
            // the table is built again from the answer
            Assert.True(Ui.waitFor(() => table.Controls.Count > 0 && table.Controls[0] != shown));
            string ticket = Session.printed(() => Ui.run(() =>
            {
                Ui.find<MxButton>(settle, "btnPrint").PerformClick();
                settle.close();
            }));
            // The start is the chosen day at 00:00:00 and the end is 23:59:59 of the same day. For
            // example, 2 days picked as one day gives one full day.
            Assert.Contains("开始时间：" + day + " 00:00:00", ticket);
            Assert.Contains("结束时间：" + day + " 23:59:59", ticket);
        }

        [Fact]
        public void HandOverPrintsTheSlipLogsOutAndItsRecordReprints()
        {
            Session.asManager();
            try
            {
                string slip = Session.printed(() =>
                {
                    BaseForm handOver = Ui.run(() =>
                    {
                        MxUiManage.getInstance().showChildForm<FormChild, ChildHandOver>();
                        return MxUiManage.getInstance().currChildForm;
                    });
                    Assert.True(Ui.waitFor(() => Ui.find<Control>(handOver, "flPanel").Controls.Count > 0));
                    // J asks 确定交班？ in a modal box, answered here
                    handOver.BeginInvoke(new Action(() => handOver.PressEvent(Keys.J)));
                    // The box is found by its type name alone.
                    Assert.True(Ui.waitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")));
                    Ui.run(() => first<Button>(Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "MessageBoxForm")).PerformClick());
                    // Handing over logs out: the login is cleared and the login form opens.
                    Assert.True(Ui.waitFor(() => CashierPool.loginResult == null && Ui.openForm<FormLogin>() != null));
                });
                Assert.True(Session.toast("交班成功"));
                Assert.Contains("交班单", slip);
                // The slip printed at hand-over is no reprint. Only the record's print, checked at
                // the end, carries that mark.
                Assert.DoesNotContain("重打印", slip);
            }
            finally
            {
                // Logs back in even when the hand-over fails, so the record part and later tests
                // run logged in.
                Session.login("admin", "admin123");
            }
            Control list = Ui.run(() =>
            {
                MxUiManage.getInstance().showChildForm<FormChild, ChildHandOverRecord>();
                return Ui.find<Control>(MxUiManage.getInstance().currChildForm, "listView");
            });
            Assert.True(Ui.waitFor(() => first<Button>(list) != null));
            string reprint = Session.printed(() => Ui.run(() =>
            {
                Ui.click(first<Button>(list));
                BaseForm detail = MxUiManage.getInstance().currChildForm;
                // A record's detail can be printed again but not handed over again.
                Assert.False(Ui.find<MxButton>(detail, "btnHandOver").Visible);
                Ui.find<MxButton>(detail, "btnPrint").PerformClick();
                detail.close();
            }));
            Assert.Contains("重打印/REPEAT PRINT", reprint);
        }

        [Fact]
        public void LogUploadSendsTheLogsAndClearsThem()
        {
            Session.asManager();
            // The logs sit under the program's base directory, which is where the upload looks for
            // them.
            string folder = AppDomain.CurrentDomain.BaseDirectory + "data/log/";
            Directory.CreateDirectory(folder);
            File.WriteAllText(folder + "shift-test.log", "shift test");
            OtherSettingPanel page = settingPage<OtherSettingPanel>(12);
            Ui.run(() => Ui.find<MxButton>(page, "btnLog").PerformClick());
            // Given 20 rather than the usual wait, because the upload is a network call that can
            // take longer.
            Assert.True(Session.toast("上传成功", 20));
            // the logs go once the toast is up
            Assert.True(Ui.waitFor(() => !File.Exists(folder + "shift-test.log")));
        }
    }
}
