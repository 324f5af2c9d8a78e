using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.adapter;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CashierNew.Tests
{
    /// <summary>
    /// The session and the checkout, as the program runs them, against the seeded back office:
    /// an 18-digit code pays by WeChat; 1636 + a card number pays from the member's wallet (张三 0001 with two
    /// coupons, 李四 0002 with a single-use 10元 coupon, 王五 0003).
    /// </summary>
    public class CheckoutTests
    {
        private const string WX_CODE = "134567890123456789";

        /// <summary>
        /// Returns the running harness window, found by its exact type, on the UI thread. It is the
        /// form that BeginInvoke and the FormClosing guard below attach to. First throws if no
        /// BaseForm is open.
        /// </summary>
        private static Form host() => Ui.run(() => Application.OpenForms.Cast<Form>().First(f => f.GetType() == typeof(BaseForm)));

        // runs the action without waiting for it: for actions that ask in a modal box
        private static void later(Action action) => host().BeginInvoke(action);

        private static void set(Control parent, string name, string text) => Ui.find<Control>(parent, name).Text = text;

        /// <summary>
        /// The member window, opened from the checkout, with the member of the phone number asked for.
        /// </summary>
        private static FormMember memberWindow(ChildCheckout checkout, string cellphone)
        {
            // The clicks and the read of currForm run in one UI call. currForm is read only after
            // btnQuery has replaced the input box, and the cast fails if the query did not open a
            // FormMember.
            return Ui.run(() =>
            {
                Ui.click(Ui.find<Control>(checkout, "btnQueryMember"));
                set(MxUiManage.getInstance().currForm, "etInput", cellphone);
                Ui.click(Ui.find<Control>(MxUiManage.getInstance().currForm, "btnQuery"));
                return (FormMember)MxUiManage.getInstance().currForm;
            });
        }

        internal static ChildCheckout checkoutPage()
        {
            // The checkout is opened only after a manager session is in place.
            Session.asManager();
            return Ui.run(() =>
            {
                MxUiManage.getInstance().showChildForm<FormMain, ChildCheckout>();
                return (ChildCheckout)MxUiManage.getInstance().currChildForm;
            });
        }

        // keys the amount and the code and presses the key; the trade paid, as its receipt is fetched
        private static TradeData pay(ChildCheckout checkout, string amount, string code, Keys key = Keys.Return)
        {
            Ui.run(() =>
            {
                // The previous trade is cleared first, so the wait below can only be satisfied by
                // the trade this key press creates.
                CashierPool.CUR_TRADE = null;
                set(checkout, "etAmount", amount);
                set(checkout, "etCode", code);
                checkout.PressEvent(key);
            });
            Assert.True(Ui.waitFor(() => CashierPool.CUR_TRADE != null, 20));
            // The trade is read back on the UI thread that wrote it.
            return Ui.run(() => CashierPool.CUR_TRADE);
        }

        private static TradeData trade(long tradeId)
        {
            Ui.run(() =>
            {
                // The wait matches on the trade id rather than on non-null, so an unrelated trade
                // landing in CUR_TRADE does not end it early.
                CashierPool.CUR_TRADE = null;
                HttpAction.queryTradeDetail(tradeId, "", 3);
            });
            Assert.True(Ui.waitFor(() => CashierPool.CUR_TRADE?.TradeId == tradeId));
            return Ui.run(() => CashierPool.CUR_TRADE);
        }

        /// <summary>
        /// Fires the private hot key handler the way a registered global key would. If the method
        /// is renamed, GetMethod returns null and Invoke throws.
        /// </summary>
        private static void hotKey(string key) => typeof(HotKeysUtil).GetMethod("HotKeyEvent", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { 0, key });

        // Ctrl+Tab as the keyboard gives it: to the control in the page that has the focus
        private static void ctrlTab()
        {
            Ui.run(() =>
            {
                Control page = MxUiManage.getInstance().currChildForm;
                // The first text box of the page stands in for the focused control. The page
                // itself is used when it has none.
                Control target = Ui.descendants(page).OfType<TextBox>().FirstOrDefault() ?? page;
                object[] args = { Message.Create(target.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero), Keys.Control | Keys.Tab };
                // ProcessCmdKey is non-public, so it is reached by reflection, and the shortcut is
                // handled from the target upward as a real key press would be.
                typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
            });
        }

        /// <summary>
        /// A left press with one click at (5,5), inside the control.
        /// </summary>
        private static void mouse(Control control, string method) => typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });

        // ---------------- A. Session / shell ----------------

        [Fact]
        public void LoginRemembersThePasswordAndLogsInByItselfNextTime()
        {
            // The saved login file is removed in finally. Otherwise every later test would start
            // by auto-logging in.
            try
            {
                FormLogin login = Ui.run(() =>
                {
                    MxUiManage.getInstance().showForm<FormLogin>();
                    Ui.click(Ui.find<Control>(MxUiManage.getInstance().currForm, "btnAgreement"));
                    return (FormLogin)MxUiManage.getInstance().currForm;
                });
                Assert.Equal("商户合作协议", Ui.run(() => Ui.dialog<AgreementDialog>().Text));
                Ui.run(() =>
                {
                    // The agreement box is closed before the fields are filled, so the clicks
                    // below reach the login form.
                    Ui.openForm<AgreementDialog>().Close();
                    set(login, "etAccount", "admin");
                    set(login, "etPsw", "admin123");
                    // auto-login needs the saved password
                    Ui.find<CheckBox>(login, "cbAutoLogin").Checked = true;
                    // Ticking auto-login must leave 记住密码 ticked too; the password check further
                    // down relies on it.
                    Assert.True(Ui.find<CheckBox>(login, "cbRemindPsw").Checked);
                    // Cleared, so the wait below only passes on this login's result.
                    CashierPool.loginResult = null;
                    Ui.click(Ui.find<Control>(login, "btnLogin"));
                });
                Assert.True(Ui.waitFor(() => CashierPool.loginResult != null && MxUiManage.getInstance().currChildForm is ChildCheckout && !login.Visible, 20));
                InitController.getInstance().cancelStartCheck();
                Assert.Equal("admin123", CashierConfig.getLoginSetting().Psw);
                // at the login screen again (the next start) it logs in by itself
                Ui.run(() =>
                {
                    CashierPool.loginResult = null;
                    MxUiManage.getInstance().showForm<FormLogin>();
                });
                // Nothing is clicked here: only the saved setting can bring in the manager's
                // account.
                Assert.True(Ui.waitFor(() => CashierPool.loginResult?.UserInfo.Realname == "王店长" && !login.Visible, 20));
            }
            finally
            {
                File.Delete(Program.APP_PATH + "data/config/login_setting.json");
                // Called again because the auto-login above may have started the check anew.
                InitController.getInstance().cancelStartCheck();
            }
        }

        [Fact]
        public void TabsCtrlTabAndTheMenuGoRoundTheMainWindow()
        {
            checkoutPage();
            FormMain main = Ui.run(() => (FormMain)MxUiManage.getInstance().currForm);
            // The arrays run in step. The i-th Ctrl+Tab from the checkout lands on pages[i] and
            // checks tabs[i], and the fifth wraps round to the checkout.
            Type[] pages = { typeof(ChildTrade), typeof(ChildMember), typeof(ChildOrder), typeof(ChildSetting), typeof(ChildCheckout) };
            string[] tabs = { "tabTrade", "tabMember", "tabOrder", "tabSetting", "tabCashier" };
            for (int i = 0; i < pages.Length; i++)
            {
                ctrlTab();
                Assert.True(Ui.waitFor(() => pages[i].IsInstanceOfType(MxUiManage.getInstance().currChildForm)), pages[i].Name);
                Assert.True(Ui.waitFor(() => Ui.find<TabButton>(main, tabs[i]).Checked), tabs[i]);
            }
            // a page opened from the quick menu checks its tab too
            Ui.run(() =>
            {
                DialogManage.getInstance().showMenu(false);
                Ui.click(Ui.find<Control>(Ui.dialog<WindowMenu>(), "btnMember"));
            });
            Ui.page<ChildMember>();
            Assert.True(Ui.waitFor(() => Ui.find<TabButton>(main, "tabMember").Checked && !Ui.find<TabButton>(main, "tabCashier").Checked));
        }

        [Fact]
        public void SuspendWindowShowsTheAmountAndOpensTheMenu()
        {
            ChildCheckout checkout = checkoutPage();
            WindowSuspend window = Ui.run(() =>
            {
                DialogManage.getInstance().showSuspendWindow();
                set(checkout, "etAmount", "12.5");
                DialogManage.getInstance().setWindowCount(3);
                return DialogManage.getInstance().getSuspendWindow();
            });
            Assert.True(Ui.run(() => window.Visible && window.TopMost));
            Assert.Equal("￥12.5", Ui.run(() => Ui.find<Label>(window, "lbAmount").Text));
            Assert.Equal("待处理订单：3", Ui.run(() => Ui.find<Label>(window, "lbOrder").Text));
            // the member the member window holds, until that window is closed
            FormMember member = memberWindow(checkout, "13800000001");
            // Only the prefix is checked, since the balance depends on what earlier tests paid
            // from this wallet.
            Assert.True(Ui.waitFor(() => Ui.find<Label>(window, "lbMember").Text.StartsWith("会员：张三  余额：￥")));
            Ui.run(() => Ui.click(Ui.find<Control>(member, "btnClose")));
            // Read at once, without waiting: closing the member window clears the line
            // synchronously.
            Assert.Equal("未选择会员", Ui.run(() => Ui.find<Label>(window, "lbMember").Text));
            Ui.run(() =>
            {
                // A press and a release with no move between them count as a click on the window,
                // which opens the menu marked as coming from it.
                mouse(Ui.find<Label>(window, "lbAmount"), "OnMouseDown");
                mouse(Ui.find<Label>(window, "lbAmount"), "OnMouseUp");
            });
            WindowMenu menu = Ui.dialog<WindowMenu>();
            Assert.True(Ui.run(() => menu.IsFromSuspend));
            Ui.run(() => menu.Hide());
        }

        [Fact]
        public void LogoutAsksFirstAndAnExpiredSessionReturnsToTheLogin()
        {
            Session.asManager();
            // logout closes every window: the test harness's own window stays
            FormClosingEventHandler keep = (sender, e) => e.Cancel = true;
            Form harness = host();
            Ui.run(() => harness.FormClosing += keep);
            try
            {
                // Logout asks in a modal box, so it is queued and the box is answered from here.
                // Declining leaves the session as it was.
                later(() => Program.logout(false, true));
                Ui.answer(false);
                Assert.NotNull(Ui.run(() => CashierPool.loginResult));
                // the back office no longer knows the token: status -2
                Ui.run(() =>
                {
                    // A token the back office does not know, so the next request returns the
                    // expired status.
                    CashierPool.loginResult.AccessToken = "expired";
                    HttpAction.getUserList();
                });
                Assert.True(Session.toast("登陆信息过期，请重新登陆"));
                Assert.True(Ui.waitFor(() => Ui.openForm<FormLogin>() != null && CashierPool.loginResult == null));
                // The main window is gone, and the login is the only way back in.
                Assert.Null(Ui.openForm<FormMain>());
            }
            finally
            {
                Ui.run(() => harness.FormClosing -= keep);
                // The next test gets a fresh session.
                Session.login("admin", "admin123");
            }
        }

        [Fact]
        public void UpdateCheckListsTheNewerVersion()
        {
            Session.asManager();
            Ui.run(() =>
            {
                // With version code 0, every version the back office lists is newer. The list is
                // cleared so the count is exactly this check's.
                UpdateHelper.VersionCode = 0;
                UpdateHelper.updateDatas.Clear();
                HttpAction.CheckUpdate(0);
            });
            CheckUpdateDialog update = Ui.dialog<CheckUpdateDialog>();
            Assert.Contains("发现1个新版本", Ui.run(() => Ui.find<Label>(update, "lbVersion").Text));
            Assert.Contains("V1.0.1", Ui.run(() => Ui.find<Control>(update, "tbDescription").Text));
            Ui.run(() => update.Close());
        }

        // ---------------- B. Checkout / payment ----------------

        [Fact]
        public void ScanCodeCheckoutPaysWithTheRemarkAndClearsTheScreen()
        {
            ChildCheckout checkout = checkoutPage();
            // The plus key opens the remark box.
            Ui.run(() => checkout.PressEvent(Keys.Add));
            RemarkDialog remark = Ui.dialog<RemarkDialog>();
            Ui.run(() =>
            {
                set(remark, "etRemark", "少放冰");
                Ui.click(Ui.find<Control>(remark, "btnSure"));
            });
            TradeData trade = pay(checkout, "8.8", WX_CODE);
            Assert.Equal(8.8m, trade.IncomeAmount);
            Assert.Equal("wx_pay", trade.PayType);
            Assert.Equal("少放冰", trade.Remark);
            Assert.Equal("", Ui.run(() => Ui.find<Control>(checkout, "etCode").Text));
            // The remark is used once. After the payment it is emptied, so the next trade carries
            // none.
            Assert.Equal("", CashierPool.remark);
        }

        [Fact]
        public void QuickCheckoutFromAnotherProgramWaitsForTheCodeThenPays()
        {
            ChildCheckout checkout = checkoutPage();
            Ui.run(() =>
            {
                set(checkout, "etAmount", "6");
                // The main window is hidden, as when another program has the focus. The hot key
                // must work without it.
                MxUiManage.getInstance().currForm.Hide();
                CashierPool.CUR_TRADE = null;
                hotKey("key_quick_checkout");
            });
            Assert.Contains("收款金额：6.00元", Ui.run(() => Ui.dialog<PayResultDialog>().Msg));
            // The code arrives as if from the scanner.
            Ui.run(() => MainController.requestCode(Device.scanner.Code_Type.barcode_type, WX_CODE));
            Assert.True(Ui.waitFor(() => CashierPool.CUR_TRADE?.IncomeAmount == 6m, 20));
        }

        [Fact]
        public void MemberWithCouponsPicksOneInThePickerAndPays()
        {
            // 李四's member code: he has a coupon (-6) and 20 in his wallet
            ChildCheckout checkout = checkoutPage();
            Ui.run(() =>
            {
                CashierPool.CUR_TRADE = null;
                set(checkout, "etAmount", "25");
                set(checkout, "etCode", "163688000000000002");
                checkout.PressEvent(Keys.Return);
            });
            PayCardDialog picker = Ui.dialog<PayCardDialog>();
            MxDataGridView grid = Ui.run(() => Ui.find<MxDataGridView>(picker, "gridView"));
            // The coupon rows load asynchronously, so the test waits for them.
            Assert.True(Ui.waitFor(() => grid.Count() > 0));
            Label income = Ui.run(() => Ui.find<Label>(picker, "lbIncomeAmount")), card = Ui.run(() => Ui.find<Label>(picker, "lbCard"));
            // Paying 25 before a coupon is chosen exceeds the 20 in the wallet and is refused.
            Ui.run(() => Ui.click(Ui.find<Control>(picker, "btnPay")));
            Assert.True(Session.toast("会员余额不足，不可以支付"));
            // The grid's rows and Source share indices, so the row is found through the coupon's
            // relation id 50003.
            Ui.run(() => Ui.click(grid.getTotalData()[grid.Source.FindIndex(c => ((CardCouponData)c).CardMemberRelationId == 50003)]));
            Assert.True(Ui.waitFor(() => card.Visible && card.Text == "￥10.00"));
            Ui.run(() => Ui.click(Ui.find<Control>(picker, "btnPay")));
            Assert.True(Ui.waitFor(() => CashierPool.CUR_TRADE != null, 20));
            TradeData trade = Ui.run(() => CashierPool.CUR_TRADE);
            Assert.Equal(10m, trade.CardCoupon);
            Assert.Equal("member_wallet", trade.PayType);
            Assert.Equal(30002, trade.MemberId);
            // The picker's income label shows exactly the trade's income, in the same format.
            Assert.Equal("￥" + CommonLib.DecimalUtil.decimal2String(trade.IncomeAmount), Ui.run(() => income.Text));
        }

        [Fact]
        public void DepositIsTakenThenCompletedOrRevoked()
        {
            ChildCheckout checkout = checkoutPage();
            // Y takes each amount as a deposit, not as a sale.
            TradeData first = pay(checkout, "50", WX_CODE, Keys.Y), second = pay(checkout, "20", WX_CODE, Keys.Y);
            Assert.Equal("OPERATE_SUCCESS", first.PayStatus);
            // 待处理押金, and the detail of the first
            Ui.run(() => Ui.click(Ui.find<Control>(checkout, "btnWaitFinish")));
            MxListView<TradeData> list = Ui.run(() => Ui.find<MxListView<TradeData>>(Ui.page<ChildAuthorization>(), "listView"));
            // Looked up again on every poll, since the list fills asynchronously. The row is the
            // one whose label holds the first deposit's id.
            Func<AuthorizationAdapter> row = () => Ui.descendants(list).OfType<AuthorizationAdapter>().FirstOrDefault(a => a.Controls.OfType<Label>().Any(l => l.Text == first.TradeId.ToString()));
            Assert.True(Ui.waitFor(() => row() != null));
            Ui.run(() => Ui.click(row().Controls.OfType<Button>().First()));
            Assert.True(Ui.waitFor(() => MxUiManage.getInstance().currChildForm is ChildTradeDetail && CashierPool.CUR_TRADE.TradeId == first.TradeId));
            ChildTradeDetail detail = Ui.page<ChildTradeDetail>();
            // Only 30 of the 50 is consumed.
            Ui.run(() => set(detail, "etAuthAmount", "30"));
            // The completion asks for confirmation in a modal box.
            later(() => Ui.click(Ui.find<Control>(detail, "btnAuthFinish")));
            Ui.answer(true);
            Ui.page<ChildTrade>();
            TradeData completed = trade(first.TradeId);
            // RelevancePosType 4 marks the deposit as completed. Its RelevanceTradeId points to
            // the sale of the 30.
            Assert.Equal(4, completed.RelevancePosType);
            Assert.Equal(30m, trade(completed.RelevanceTradeId).IncomeAmount);
            // the second is revoked in full
            Ui.run(() =>
            {
                // The flag makes the detail page open in deposit mode, where 撤销 is offered.
                CashierPool.isAuthorizationTrade = true;
                HttpAction.queryTradeDetail(second.TradeId, "", 2);
            });
            Assert.True(Ui.waitFor(() => MxUiManage.getInstance().currChildForm is ChildTradeDetail && CashierPool.CUR_TRADE.TradeId == second.TradeId));
            detail = Ui.page<ChildTradeDetail>();
            later(() => Ui.click(Ui.find<Control>(detail, "btnAuthRevoke")));
            Ui.answer(true);
            Ui.page<ChildAuthorization>();
            // Revoking in full refunds the whole 20.
            Assert.Equal(20m, trade(second.TradeId).RefundAmount);
        }

        [Fact]
        public void MemberCheckoutWantsTheRightCodeAndPaysFromTheWallet()
        {
            // the result stays up a second, so the checkout is cleared while the member window is over it
            CashierConfig.SaveSetting("checkout_setting", new SettingCheckout { CheckoutWindowTime = 1 });
            try
            {
                ChildCheckout checkout = checkoutPage();
                Ui.run(() => set(checkout, "etAmount", "20"));
                FormMember member = memberWindow(checkout, "13800000003");
                Assert.True(Ui.waitFor(() => Ui.find<Label>(member, "lbNickname").Text == "王五"));
                // the back office works out the discount
                Assert.True(Ui.waitFor(() => Ui.find<Label>(member, "lbIncomeAmount").Text.StartsWith("￥")));
                Ui.run(() =>
                {
                    // A: 微信支付, and an Alipay code comes
                    member.PressEvent(Keys.A);
                    MainController.requestCode(Device.scanner.Code_Type.barcode_type, "284567890123456789");
                    // Read in the same UI call: the wrong code is refused at once.
                    Assert.True(Session.toast("请扫码正确的微信付款码"));
                    // D switches to the wallet, as the pay type checked below shows.
                    member.PressEvent(Keys.D);
                    CashierPool.CUR_TRADE = null;
                    Ui.click(Ui.find<Control>(member, "btnPay"));
                });
                Assert.True(Ui.waitFor(() => CashierPool.CUR_TRADE != null, 20));
                TradeData trade = Ui.run(() => CashierPool.CUR_TRADE);
                Assert.Equal("member_wallet", trade.PayType);
                Assert.Equal(30003, trade.MemberId);
                Assert.Equal("￥" + CommonLib.DecimalUtil.decimal2String(trade.IncomeAmount), Ui.run(() => Ui.find<Label>(member, "lbIncomeAmount").Text));
                // paid: the member window gives way to the checkout, its amount cleared
                Assert.True(Ui.waitFor(() => !member.Visible && Ui.find<EditText>(checkout, "etAmount").Text == ""));
            }
            finally
            {
                File.Delete(Program.APP_PATH + "data/config/checkout_setting.json");
            }
        }

        [Fact]
        public void SkuGoodsAreCountedOnTheMiniCheckoutAndClearedByThePayment()
        {
            Session.asManager();
            SettingCheckout setting = CashierConfig.getCheckoutSetting();
            // The setting is saved to file and to the pool. The running checkout reads the pool.
            setting.IsOpenSkuProduct = true;
            CashierConfig.SaveSetting("checkout_setting", setting);
            CashierPool.checkoutSetting = setting;
            try
            {
                // Scanned barcodes only count once the SKU map has loaded.
                Assert.True(Ui.waitFor(() => CashierPool.wxCouponSkuMap.ContainsKey("6901234567890")));
                FormCheckoutMini mini = Ui.run(() =>
                {
                    MxUiManage.getInstance().showCheckoutForm();
                    // barcodes scanned, then a code typed and searched with Ctrl+Enter
                    foreach (string barcode in new[] { "6901234567890", "6901234567890", "6901234567891" })
                    {
                        MainController.requestCode(Device.scanner.Code_Type.barcode_type, barcode);
                    }
                    return (FormCheckoutMini)MxUiManage.getInstance().currForm;
                });
                // the payment clears the goods with 清空, which takes one click in 3 s (IsLimit): an
                // earlier payment on this window may have clicked it just now
                System.Threading.Thread.Sleep(3000);
                Ui.run(() =>
                {
                    set(mini, "etSku", "123");
                    // An unknown code is refused and leaves the count and the amount untouched.
                    mini.ConbindPressEvent(Keys.Control, Keys.Enter);
                    Assert.True(Session.toast("查无此编码商品，请确保输入正确的商品编码"));
                    Assert.Equal("共3个", Ui.find<Label>(mini, "lbSkuCount").Text);
                    Assert.Equal("￥9.00", Ui.find<Label>(mini, "lbSkuAmount").Text);
                    CashierPool.CUR_TRADE = null;
                    set(mini, "etAmount", "9");
                    set(mini, "etCode", WX_CODE);
                    mini.PressEvent(Keys.Enter);
                });
                Assert.True(Ui.waitFor(() => CashierPool.CUR_TRADE?.IncomeAmount == 9m, 20));
                // The message records whether the window was still shown, should the goods fail to
                // clear.
                Assert.True(Ui.waitFor(() => Ui.find<Label>(mini, "lbSkuCount").Text == "共0个"), "shown " + Ui.run(() => mini.Visible));
            }
            finally
            {
                ShiftSettingTests.defaultCheckoutSetting();
                // Reopened so the window drops the SKU goods along with the setting.
                Ui.run(() => MxUiManage.getInstance().showCheckoutForm());
            }
        }

        [Fact]
        public void QuickPointTicketPrintsTheClaimCode()
        {
            Session.asManager();
            string ticket = Session.printed(() =>
            {
                Ui.run(() => hotKey("key_point_ticket"));
                InputPointDialog input = Ui.dialog<InputPointDialog>();
                Ui.run(() =>
                {
                    // An empty point box is refused before anything is printed.
                    Ui.click(Ui.find<Control>(input, "btnSure"));
                    Assert.True(Session.toast("请输入积分"));
                    set(input, "etPoint", "20");
                    Ui.click(Ui.find<Control>(input, "btnSure"));
                });
            }, new SettingPrint { IsPointTicket = true });
            Assert.Contains("20", ticket);
            Assert.Contains("[QR] ", ticket);
            Assert.Contains("/mobile/Point/claim?ticketId=", ticket);
        }

        // ---------------- the rules these rest on ----------------

        [Fact]
        public void ASingleUseCouponIsNeverStacked()
        {
            Session.asManager();
            // LimitSuperposed 1 makes the coupon single-use. CanUse 0 makes a coupon unusable.
            CardCouponData single = new CardCouponData { CardMemberRelationId = 1, CanUse = 1, LimitSuperposed = 1 };
            CardCouponData other = new CardCouponData { CardMemberRelationId = 2, CanUse = 1 };
            CardCouponData used = new CardCouponData { CardMemberRelationId = 3, CanUse = 0 };
            PayCardResult result = new PayCardResult { DiscountParams = new DiscountParams(), CardData = new CardData { CardList = new List<CardCouponData> { single, other, used } }, PayType = "wx_pay" };
            PayCardDialog picker = Ui.run(() => new PayCardDialog());
            try
            {
                Ui.run(() => picker.show(result, new PayData { Amount = "30", PayAmount = "30", PayType = "wx_pay", MemberId = 30002 }));
                Ui.run(() =>
                {
                    List<Control> rows = Ui.find<MxDataGridView>(picker, "gridView").getTotalData().Cast<Control>().ToList();
                    // Single then other: other is refused. Single is then unpicked, other picked,
                    // and single refused beside it. The unusable one is refused outright.
                    Ui.click(rows[0]);
                    Ui.click(rows[1]);
                    Assert.True(Session.toast("已选优惠券存在不可叠加券"));
                    Ui.click(rows[0]);
                    Ui.click(rows[1]);
                    Ui.click(rows[0]);
                    Assert.True(Session.toast("当前优惠券不可叠加"));
                    Ui.click(rows[2]);
                    Assert.True(Session.toast("该卡券不可用"));
                    // Only the coupon that could be stacked is left picked.
                    Assert.Equal(new[] { other }, CashierPool.cardList);
                });
            }
            finally
            {
                // The picker is built by hand here, so it is closed even when an assertion fails.
                Ui.run(() => picker.Close());
            }
        }

        [Fact]
        public void DepositRulesRefuseWhatCannotBeDone()
        {
            Session.asManager();
            // PosType 1 is a sale, which cannot be completed as a deposit.
            TradeData sale = new TradeData { PosType = 1, PayType = "wx_pay", PayStatus = "SUCCESS", IncomeAmount = 50 };
            // RelevancePosType 4 means this deposit has already been completed, so it can no
            // longer be revoked.
            TradeData done = new TradeData { PosType = 2, PayType = "wx_pay", PayStatus = "OPERATE_SUCCESS", IncomeAmount = 50, RelevancePosType = 4 };
            TradeData open = new TradeData { PosType = 2, PayType = "wx_pay", PayStatus = "OPERATE_SUCCESS", IncomeAmount = 50 };
            Ui.run(() =>
            {
                TradeController trades = TradeController.getInstance();
                trades.authFinish(sale, "10");
                Assert.True(Session.toast("非预授权请求流水无法操作"));
                trades.authRevoke(done);
                Assert.True(Session.toast("该流水已消费"));
                // The amount consumed may not exceed the 50 deposited.
                trades.authFinish(open, "60");
                Assert.True(Session.toast("消费金额不能大于总金额"));
                // The amount exempt from discount, 20, may not exceed the 10 consumed.
                trades.authFinish(open, "10", "20");
                Assert.True(Session.toast("不打折金额不能大于消费金额"));
            });
        }
    }
}
