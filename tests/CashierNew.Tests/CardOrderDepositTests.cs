using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CashierNew.Tests
{
    /// <summary>
    /// Coupons and times cards, online orders and reservations, deposits, against the seeded back office
    /// (coupon 600000000004 of 王五 (李四's 600000000003 pays in CheckoutTests), times card 700000000001 of 张三 with 8 left, order 300010 with a reminder,
    /// reservations 71001-71004, deposit 80001 (take code 90000001) and the expired 80002). Orders the tests change are
    /// new ones, placed through the back office's customer side (/test/newOrder).
    /// </summary>
    public class CardOrderDepositTests
    {
        // The visible button with this caption, as the user finds it.
        private static Button button(Control parent, string text)
        {
            return Ui.run(() => Ui.descendants(parent).OfType<Button>().LastOrDefault(b => b.Text == text && !b.IsDisposed));
        }

        // The row of a list that shows this text (an order number, a product), as the list lays it out.
        private static Control row(Control list, string text)
        {
            Control row = null;
            Assert.True(Ui.waitFor(() => (row = Ui.descendants(list).FirstOrDefault(c => c is Label && c.Text == text)?.Parent) != null));
            return row;
        }

        // Clicks as the user does: the test goes on while the click waits in a modal box.
        private static void press(Control parent, string name)
        {
            press(Ui.run(() => Ui.find<Button>(parent, name)));
        }

        private static void press(Button button)
        {
            Assert.NotNull(button);
            Ui.run(() => button.BeginInvoke(new Action(() => Ui.click(button))));
            Ui.run(() => { });
        }

        // Waits until no loading tip is up: the list asked for has come.
        private static void settle()
        {
            System.Threading.Thread.Sleep(100);
            Assert.True(Ui.waitFor(() => !Application.OpenForms.OfType<LoadingDialog>().Any(d => d.Visible), 20));
        }

        // The customer side of the back office (its /test/ hooks).
        private static JObject customer(string path, JObject body)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                JObject reply = JObject.Parse(client.UploadString(MxConfig.Default.URL_HTTP + path, body.ToString()));
                Assert.Equal(1, (int)reply["status"]);
                return reply["data"] as JObject;
            }
        }

        // A customer's new order, told (pushed) while the checkout page is in view: a push that reloads the order page
        // while another request's loading tip is closing can leave the UI thread in a loop Mono never ends
        private static long newOrder(string module)
        {
            Ui.run(() => MxUiManage.getInstance().showCheckoutForm());
            long id = (long)customer("/test/newOrder", new JObject { ["module"] = module })["orderId"];
            Ui.waitFor(() => told(id), 3);
            return id;
        }

        private static bool told(long orderId)
        {
            return Application.OpenForms.OfType<TipsSuspend>().Any(t => Ui.descendants(t).Any(c => c.Text.Contains("订单编号：" + orderId)));
        }

        // The order as the back office now has it.
        private static OrderData order(long orderId)
        {
            OrderData found = null;
            Ui.run(() => HttpAction.queryOrder(new SearchOrder { OrderId = orderId }, 3, result => found = result?.OrderList?.FirstOrDefault() ?? new OrderData()));
            Assert.True(Ui.waitFor(() => found != null));
            return found;
        }

        // The long connection opened afresh: a reader left waiting in a loading-tip loop Mono never ends would hear nothing
        private static void connected()
        {
            Ui.run(() => SocketAction.getInstance().connect2Server());
            Assert.True(Ui.waitFor(() => SocketAction.getInstance().SocketLoginStatus, 20));
        }

        private static ChildOrder orderPage(string module, int status)
        {
            ChildOrder page = Ui.run(() =>
            {
                MxUiManage.getInstance().showChildForm<FormMain, ChildOrder>();
                return (ChildOrder)MxUiManage.getInstance().currChildForm;
            });
            Ui.run(() => Ui.click(Ui.find<Control>(page, "tab" + char.ToUpper(module[0]) + module.Substring(1))));
            settle();
            Control tab = Ui.run(() => Ui.find<Control>(page, "flStatus").Controls.Cast<Control>().First(t => (int)t.Tag == status));
            if (Ui.run(() => !((TabButtonStatus)tab).Check))
            {
                Ui.run(() => Ui.click(tab));
                settle();
            }
            return page;
        }

        // ---------------- E. coupons and cards ----------------

        [Fact]
        public void GiftCouponPageShowsTheClaimCodeAndPrintsItsSlip()
        {
            Session.asManager();
            Ui.run(() => MxUiManage.getInstance().showChildForm<FormChild, ChildGiftCard>("member_give_card"));
            ChildGiftCard gift = Ui.page<ChildGiftCard>();
            Assert.True(Ui.waitFor(() => Ui.find<Control>(gift, "detailPanel").Visible && Ui.find<Label>(gift, "lbTitle").Text == "满100减20"));
            Assert.NotNull(Ui.run(() => Ui.find<Control>(gift, "imgQR").BackgroundImage));
            string slip = Session.printed(() => press(button(gift, "打印二维码")));
            Assert.Contains("满100减20", slip);
            Assert.Contains("cardInfoId=40001&type=wx", slip);
        }

        [Fact]
        public void CouponRedeemedByItsCodePrintsItsSlipAndIsListed()
        {
            Session.asManager();
            Ui.run(() => MxUiManage.getInstance().showChildForm<FormChild, ChildVerifyCard>("member_consume"));
            ChildVerifyCard verify = Ui.page<ChildVerifyCard>();
            Ui.run(() => Ui.click(Ui.find<Control>(verify, "tabCoupon")));
            string slip = Session.printed(() =>
            {
                Ui.run(() =>
                {
                    Ui.find<EditText>(verify, "etCode").Text = "600000000004";
                    verify.PressEvent(Keys.Return);
                });
                // the page lists the records again once the redemption is through (its toast gives way to the voice's)
                row(Ui.find<Control>(verify, "couponList"), "免费饮品券");
            });
            Assert.Contains("免费饮品券", slip);
            Assert.Contains("600000000004", slip);
            // the same code a second time
            Ui.run(() =>
            {
                Ui.find<EditText>(verify, "etCode").Text = "600000000004";
                verify.PressEvent(Keys.Return);
            });
            Assert.True(Session.toast("该券已使用或已失效"));
        }

        [Fact]
        public void TimesCardRedeemedPrintsTheTimesLeft()
        {
            Session.asManager();
            Ui.run(() => MxUiManage.getInstance().showChildForm<FormChild, ChildVerifyCard>("member_consume"));
            ChildVerifyCard verify = Ui.page<ChildVerifyCard>();
            Ui.run(() => Ui.click(Ui.find<Control>(verify, "tabTimes")));
            Ui.run(() =>
            {
                Ui.find<EditText>(verify, "etCode").Text = "700000000001";
                Ui.find<MxButton>(verify, "btnVerify").PerformClick();
            });
            TimesCardVerifyDialog dialog = Ui.dialog<TimesCardVerifyDialog>();
            int left = Ui.run(() => int.Parse(new string(Ui.find<Label>(dialog, "lbTimes").Text.Where(char.IsDigit).ToArray())));
            Ui.run(() => Ui.find<EditText>(dialog, "etTimes").Text = (left + 1).ToString());
            press(dialog, "btnSure");
            Assert.True(Session.toast(string.Format("核销次数不能大于剩余次数，最多核销{0}次", left)));
            string slip = Session.printed(() =>
            {
                Ui.run(() => Ui.find<EditText>(dialog, "etTimes").Text = "1");
                press(dialog, "btnSure");
                Assert.True(Session.toast("核销成功"));
            });
            Assert.Contains("洗车10次卡", slip);
            Assert.Contains((left - 1).ToString(), slip);
            Assert.True(Ui.waitFor(() => Ui.openForm<TimesCardVerifyDialog>() == null));
            Control record = row(Ui.find<Control>(verify, "timesList"), "洗车10次卡").Parent;
            // the record's detail names the channel and 张三, not the shop each time
            Ui.run(() => Ui.click(button(record, "详情")));
            CardDetailDialog detail = Ui.dialog<CardDetailDialog>();
            List<string> shown = Ui.run(() => Ui.descendants(detail).Select(c => c.Text).ToList());
            Assert.Contains("收银台", shown);
            Assert.Contains("13800000001", shown);
            Ui.run(() => detail.Close());
        }

        // ---------------- F. online orders and reservations ----------------

        [Fact]
        public void OrderListSearchAndDetailShowTheOrder()
        {
            Session.asManager();
            ChildOrder page = orderPage("takeOut", 1);
            row(Ui.find<Control>(page, "listView"), "300004");
            Ui.run(() =>
            {
                Ui.find<EditText>(page, "etSearch").Text = "300010";
                page.PressEvent(Keys.Return);
            });
            Control found = row(Ui.find<Control>(page, "listView"), "300010");
            press(button(found, "详情"));
            OrderDetailDialog detail = Ui.dialog<OrderDetailDialog>();
            Assert.Equal(300010, Ui.run(() => detail.getOrderData().OrderId));
            Assert.True(Ui.run(() => Ui.descendants(detail).Any(c => c.Text.Contains("科技园10栋"))));
            Assert.True(Ui.run(() => Ui.find<Control>(detail, "flProduct").Bottom <= Ui.find<Control>(detail, "tpScroll").Height));
            Ui.run(() => detail.Close());
            Ui.run(() => Ui.find<EditText>(page, "etSearch").Text = "");
            ChildOrder reserve = orderPage("reserve", 0);
            press(button(row(Ui.find<Control>(reserve, "listView"), "81001"), "详情"));
            OrderBookDetailDialog book = Ui.dialog<OrderBookDetailDialog>();
            Assert.True(Ui.run(() => Ui.descendants(book).Any(c => c.Text.Contains("赵女士"))));
            Assert.True(Ui.run(() => Ui.find<Control>(book, "flProduct").Bottom <= Ui.find<Control>(book, "tpScroll").Height));
            Ui.run(() => book.Close());
        }

        [Fact]
        public void AcceptingAnOrderPrintsItsKitchenTickets()
        {
            Session.asManager();
            long id = newOrder("eatIn");
            ChildOrder page = orderPage("eatIn", 1);
            Ui.run(() =>
            {
                Ui.find<EditText>(page, "etSearch").Text = id.ToString();
                page.PressEvent(Keys.Return);
            });
            settle();
            string kitchen = Session.printed(() =>
            {
                press(button(row(Ui.find<Control>(page, "listView"), id.ToString()), "接单"));
                Ui.answer(true);
            }, printer: "后厨打印机");
            Ui.run(() => Ui.find<EditText>(page, "etSearch").Text = "");
            Assert.Contains("宫保鸡丁", kitchen);
            Assert.True(Ui.waitFor(() => order(id).ApiOrderStatus == 2, fromTestThread: true));
        }

        [Fact]
        public void RefusingAnOrderTakesTheReasonChosen()
        {
            Session.asManager();
            long id = newOrder("takeOut");
            ChildOrder page = orderPage("takeOut", 1);
            press(button(row(Ui.find<Control>(page, "listView"), id.ToString()), "拒单"));
            RefuseDialog refuse = Ui.dialog<RefuseDialog>();
            press(refuse, "btnSure");
            Assert.True(Session.toast("请选择拒单原因"));
            Ui.run(() =>
            {
                ((RadioButton)Ui.find<Control>(refuse, "flReason").Controls[3]).Checked = true;
                Ui.find<EditText>(refuse, "etReason").Text = "骑手不足";
            });
            press(refuse, "btnSure");
            Ui.answer(true);
            Assert.True(Ui.waitFor(() => Ui.openForm<RefuseDialog>() == null));
            OrderData refused = order(id);
            Assert.Equal(3, refused.ApiOrderStatus);
            Assert.Equal("骑手不足", refused.RefundReason);
        }

        [Fact]
        public void TakeoutOrderIsShippedAndSelfTakeOrderFinished()
        {
            Session.asManager();
            long id = newOrder("takeOut");
            Ui.run(() => HttpAction.getInstance().acceptOrder(id, true, false));
            Assert.True(Ui.waitFor(() => order(id).ApiOrderStatus == 5, fromTestThread: true));
            ChildOrder page = orderPage("takeOut", 5);
            press(button(row(Ui.find<Control>(page, "listView"), id.ToString()), "发货"));
            DeliverDialog deliver = Ui.dialog<DeliverDialog>();
            Assert.True(Ui.waitFor(() => Ui.find<ComboBox>(deliver, "cbCompany").Items.Count == 3));
            Ui.run(() =>
            {
                Ui.find<ComboBox>(deliver, "cbCompany").SelectedIndex = 0;
                Ui.find<EditText>(deliver, "etExpressNo").Text = "SF1000";
                Ui.find<MxButton>(deliver, "btnSure").PerformClick();
            });
            Assert.True(Ui.waitFor(() => Ui.openForm<DeliverDialog>() == null));
            Assert.Equal(8, order(id).ApiOrderStatus);
            // take-out orders are finished by their delivery; the shop finishes a self-take order
            long selfTake = newOrder("selfTake");
            Ui.run(() => HttpAction.getInstance().acceptOrder(selfTake, true, false));
            Assert.True(Ui.waitFor(() => order(selfTake).ApiOrderStatus == 6, fromTestThread: true));
            page = orderPage("selfTake", 6);
            press(button(row(Ui.find<Control>(page, "listView"), selfTake.ToString()), "完成自取"));
            Ui.answer(true);
            settle();
            Assert.Equal(7, order(selfTake).ApiOrderStatus);
        }

        [Fact]
        public void ReplyToAReminderTakesTheOrderOffTheReminderList()
        {
            Session.asManager();
            ChildOrder page = orderPage("takeOut", -1);
            press(button(row(Ui.find<Control>(page, "listView"), "300010"), "回复"));
            RePlyDialog reply = Ui.dialog<RePlyDialog>();
            Ui.run(() =>
            {
                Ui.find<EditText>(reply, "etReply").Text = "马上送到";
                Ui.find<MxButton>(reply, "btnSure").PerformClick();
            });
            Assert.True(Ui.waitFor(() => Ui.openForm<RePlyDialog>() == null));
            Assert.True(Ui.waitFor(() => !Ui.descendants(Ui.find<Control>(page, "listView")).Any(c => c.Text == "300010")));
        }

        [Fact]
        public void OrderRefundedByItemsRefundsTheirPrice()
        {
            Session.asManager();
            long id = newOrder("eatIn");
            Ui.run(() => HttpAction.getInstance().acceptOrder(id, true, false));
            Assert.True(Ui.waitFor(() => order(id).ApiOrderStatus == 2, fromTestThread: true));
            OrderData data = order(id);
            Ui.run(() => OrderController.getInstance().showOrderDetailDialog(data));
            OrderDetailDialog detail = Ui.dialog<OrderDetailDialog>();
            press(button(detail, "退款"));
            RefundProductDialog refund = Ui.dialog<RefundProductDialog>();
            Ui.run(() => Ui.find<RadioButton>(refund, "rbPart").Checked = true);
            press(refund, "btnSure");
            Assert.True(Session.toast("请选择退款商品"));
            // one 宫保鸡丁 (32.00) by its stepper
            Control line = row(refund, "宫保鸡丁");
            while (Ui.run(() => line.Controls.Find("btnPlus", true).Length == 0))
            {
                line = Ui.run(() => line.Parent);
            }
            press(Ui.run(() => (Button)line.Controls.Find("btnPlus", true)[0]));
            Assert.True(Ui.waitFor(() => Ui.find<Label>(refund, "lbAmount").Text == "退款金额：￥32.00"));
            press(refund, "btnSure");
            Assert.True(Ui.waitFor(() => Ui.openForm<OrderDetailDialog>() != null && Ui.openForm<OrderDetailDialog>() != detail));
            Assert.Equal(32m, order(id).TradeInfo.RefundAmount);
            Ui.run(() => Ui.openForm<OrderDetailDialog>().Close());
        }

        [Fact]
        public void OrderPrintsItsReceiptAndKitchenTickets()
        {
            Session.asManager();
            ChildOrder page = orderPage("eatIn", 2);
            press(button(row(Ui.find<Control>(page, "listView"), "300002"), "打印"));
            PrintOrderDialog print = Ui.dialog<PrintOrderDialog>();
            string receipt = null, kitchen = Session.printed(() => receipt = Session.printed(() => press(print, "btnSure")), printer: "后厨打印机");
            Assert.Contains("300002", receipt);
            // the kitchen template makes 热菜 (area 1) only, one ticket an item
            Assert.Contains("米饭", kitchen);
            ChildOrder reserve = orderPage("reserve", 0);
            Control booked = row(Ui.find<Control>(reserve, "listView"), "81002");
            string slip = Session.printed(() => press(button(booked, "打印")));
            Assert.Contains("预约订单", slip);
            Assert.Contains("面部深层护理 x2           396.00", slip);
        }

        [Fact]
        public void ReservationIsAddedThenChanged()
        {
            Session.asManager();
            ChildOrder page = orderPage("reserve", 0);
            press(page, "btnAddBook");
            AddBookOrderDialog add = Ui.dialog<AddBookOrderDialog>();
            Ui.run(() =>
            {
                Ui.find<EditText>(add, "etPhone").Text = "13911112222";
                Ui.find<EditText>(add, "etNickName").Text = "钱先生";
                Ui.find<EditText>(add, "etCount").Text = "1";
            });
            press(add, "btnChooseService");
            ChooseBookServiceDialog choose = Ui.dialog<ChooseBookServiceDialog>();
            Button service = null;
            Assert.True(Ui.waitFor(() => (service = Ui.find<Control>(choose, "flProduct").Controls.OfType<Button>().FirstOrDefault(b => b.Text.StartsWith("面部深层护理"))) != null));
            press(service);
            Assert.True(Ui.waitFor(() => Ui.find<ComboBox>(add, "cbTime").SelectedItem != null));
            string time = Ui.run(() => Ui.find<ComboBox>(add, "cbTime").SelectedItem.ToString());
            press(add, "btnConfirm");
            Assert.True(Session.toast("预约成功"));
            Assert.Equal(time, search("13911112222").ReserveTime.Substring(11));
            page = orderPage("reserve", 1);
            press(button(row(Ui.find<Control>(page, "listView"), "81001"), "修改"));
            AddBookOrderDialog change = Ui.dialog<AddBookOrderDialog>();
            Assert.Equal("修改预约", Ui.run(() => change.Text));
            Assert.True(Ui.waitFor(() => Ui.find<ComboBox>(change, "cbTime").SelectedItem?.ToString() == "09:30"));
            Ui.run(() => Ui.find<EditText>(change, "etRemark").Text = "改到靠窗");
            press(change, "btnConfirm");
            Assert.True(Session.toast("修改成功"));
            Assert.Equal("改到靠窗", search("13600000001").Remark);
        }

        private static ReserveOrderData search(string tel)
        {
            QueryOrderListResult found = null;
            Ui.run(() => HttpAction.queryBookOrder(new SearchOrder { Index = 1, PageCount = 20, Search = tel }, result => found = result, true));
            Assert.True(Ui.waitFor(() => found != null));
            return found.List.Cast<ReserveOrderData>().Single();
        }

        [Fact]
        public void NewOrderIsToldOverTheLongConnectionAndByPolling()
        {
            Session.asManager();
            connected();
            long pushed = newOrder("selfTake");
            Assert.True(Ui.waitFor(() => told(pushed)));
            Ui.run(() => SocketAction.getInstance().disConnect(true));
            try
            {
                Assert.True(Ui.waitFor(() => !SocketAction.getInstance().SocketLoginStatus));
                long polled = (long)customer("/test/newOrder", new JObject { ["module"] = "takeOut" })["orderId"];
                System.Threading.Thread.Sleep(1000);
                Assert.False(Ui.run(() => told(polled)));
                Ui.run(() => InitController.getInstance().checkNewOrder());
                Assert.True(Ui.waitFor(() => told(polled)));
            }
            finally
            {
                Ui.run(() =>
                {
                    MxUiManage.getInstance().cancelTimer("startCheckOrder");
                    SocketAction.getInstance().connect2Server();
                });
            }
        }

        // ---------------- G. deposits ----------------

        private static ChildSave depositPage()
        {
            Ui.run(() => MxUiManage.getInstance().showChildForm<FormChild, ChildSave>("deposit_view"));
            ChildSave page = Ui.page<ChildSave>();
            settle();
            return page;
        }

        // Opens the detail of the listed deposit item, as a click on its row does.
        private static SaveDetailDialog detail(ChildSave page, long id)
        {
            MxListView<SaveItemData> list = Ui.run(() => Ui.find<MxListView<SaveItemData>>(page, "listView"));
            Assert.True(Ui.waitFor(() => list.getSource().getDataList().Any(i => i.Id == id)));
            Ui.run(() => list.setSelectIndex(list.getSource().getDataList().FindIndex(i => i.Id == id)));
            return Ui.dialog<SaveDetailDialog>();
        }

        // 提取, as its tab on the deposit page opens it
        private static ChildGet takePage()
        {
            ChildSave save = depositPage();
            Ui.run(() => Ui.click(Ui.find<Control>(save, "tabGet")));
            ChildGet get = Ui.page<ChildGet>();
            settle();
            return get;
        }

        private static SaveItemData item(long id)
        {
            SaveItemData found = null;
            Ui.run(() => HttpAction.orderProductDetail(id, data => found = data));
            Assert.True(Ui.waitFor(() => found != null));
            return found;
        }

        [Fact]
        public void NewDepositWaitsForTheMemberThenPrintsItsSlip()
        {
            Session.asManager();
            ChildSave page = depositPage();
            row(Ui.find<Control>(page, "listView"), "拉菲红酒");
            press(page, "btnAdd");
            Assert.True(Ui.waitFor(() => Ui.find<ComboBox>(page, "cbWarehouse").Items.Count == 2 && Ui.find<ComboBox>(page, "cbProduct").Items.Count == 2));
            Ui.run(() =>
            {
                Ui.find<EditText>(page, "etPhone").Text = "13800000003";
                Ui.find<ComboBox>(page, "cbProduct").SelectedIndex = 1;
                Ui.find<EditText>(page, "etNum").Text = "2";
                Ui.find<MxButton>(page, "btnAddProduct").PerformClick();
                Ui.find<EditText>(page, "etBox").Text = "B-8";
            });
            press(page, "btnConfirm");
            SaveResultDialog result = Ui.dialog<SaveResultDialog>();
            Assert.False(Ui.run(() => Ui.find<Control>(result, "plSaveSuccess").Visible));
            // printed after the list is asked for again
            string slip = Session.printed(() =>
            {
                customer("/test/depositConfirm", new JObject());
                Assert.True(Ui.waitFor(() => Ui.find<Control>(result, "plSaveSuccess").Visible, 15));
            });
            Assert.Contains("长城干红(750ml)", slip);
            Assert.Contains("B-8", slip);
            Ui.run(() => result.Close());
            row(Ui.find<Control>(page, "listView"), "王五");
        }

        [Fact]
        public void DepositItemIsEditedCancelledAndTakenOutWhenExpired()
        {
            Session.asManager();
            ChildSave page = depositPage();
            SaveDetailDialog detail80001 = detail(page, 80001);
            press(detail80001, "btnEdit");
            AddSaveProductDialog edit = Ui.dialog<AddSaveProductDialog>();
            Ui.run(() => Ui.find<EditText>(edit, "etBox").Text = "A-9");
            press(edit, "btnSure");
            Assert.True(Session.toast("修改成功"));
            Assert.Equal("A-9", item(80001).BoxName);
            SaveDetailDialog expired = detail(page, 80002);
            press(expired, "btnOperate");
            Ui.answer(true);
            Assert.True(Session.toast("过期提取成功"));
            Assert.True(Ui.waitFor(() => Ui.openForm<SaveDetailDialog>() == null));
            Assert.NotEqual(4, item(80002).Status);
            long stored = deposit();
            press(page, "btnSearch");
            settle();
            SaveDetailDialog fresh = detail(page, stored);
            press(fresh, "btnOperate");
            Ui.answer(true);
            Assert.True(Session.toast("取消寄存成功"));
            Assert.Equal(3, item(stored).Status);
        }

        // A deposit of one 茅台 for 王五 kept for the days given, made as the new-deposit form makes it and confirmed by the
        // member; its item id.
        private static long deposit(int days = 30)
        {
            AddSaveItemResult added = null;
            ProductData product = new ProductData { Id = 3, ProductId = 3, ProductName = "茅台", Specs = "500ml", Unit = "瓶", Num = 1 };
            Ui.run(() => HttpAction.getInstance().saveItemAdd("13800000003", 2, DateTime.Now.AddDays(days).ToString("yyyy-MM-dd 23:59:59"), "", "C-1",
                new List<ProductData> { product }, null, result => added = result));
            Assert.True(Ui.waitFor(() => added != null));
            customer("/test/depositConfirm", new JObject { ["orderId"] = added.OrderId });
            CheckOrderResult checkedOrder = null;
            Ui.run(() => HttpAction.checkSaveStatus(added.OrderId, result => checkedOrder = result));
            Assert.True(Ui.waitFor(() => checkedOrder != null));
            return checkedOrder.OrderDetail.ProductList.Single().Id;
        }

        [Fact]
        public void TakingOutPrintsTheSlipAndTheTakeIsCancelledFromItsRecord()
        {
            Session.asManager();
            ChildGet get = takePage();
            int before = item(80001).ProductNum;
            // 提取成功 is told in a box; the slip prints once it is answered
            string slip = Session.printed(() => Assert.Equal("提取成功", take(get, "90000001", 1)));
            Assert.Contains("拉菲红酒", slip);
            Assert.Equal(before - 1, item(80001).ProductNum);
            Control record = row(Ui.find<Control>(get, "listView"), "拉菲红酒");
            press(button(record, "取消"));
            Ui.answer(true);
            Assert.True(Session.toast("取消成功"));
            Assert.Equal(before, item(80001).ProductNum);
        }

        // Takes out as the page does; what the page answers in its box.
        private static string take(ChildGet get, string code, int num)
        {
            Ui.run(() =>
            {
                Ui.find<EditText>(get, "etCode").Text = code;
                Ui.find<EditText>(get, "etNum").Text = num.ToString();
            });
            press(get, "btnTake");
            return Ui.answer(true);
        }

        // ---------------- the rules these rest on ----------------

        [Fact]
        public void TakeOutBeyondWhatIsLeftOrOfAnExpiredItemIsRefused()
        {
            Session.asManager();
            long expired = deposit(-1);
            ChildGet get = takePage();
            int left = item(80001).ProductNum;
            Assert.Equal("提取数量超出剩余数量" + left, take(get, "90000001", left + 1));
            // an item's id takes it out as its take code does
            Assert.Equal("寄存已过期，请使用过期提取", take(get, expired.ToString(), 1));
            Assert.Equal(left, item(80001).ProductNum);
            Assert.Equal(1, item(expired).ProductNum);
        }

        [Fact]
        public void SensitiveDepositChangeWaitsForTheManagerPassword()
        {
            Session.asManager();
            long stored = deposit();
            ChildSave page = depositPage();
            CashierPool.loginResult.DepositInfo.IsSensitiveCheck = 1;
            try
            {
                SaveDetailDialog detailDialog = detail(page, stored);
                press(detailDialog, "btnOperate");
                Ui.answer(true);
                ManagePswDialog psw = Ui.dialog<ManagePswDialog>();
                Assert.Equal(1, item(stored).Status);
                Ui.run(() => Ui.find<EditText>(psw, "etPsw").Text = "wrong");
                press(psw, "btnSure");
                Ui.answer(true);
                Assert.Equal(1, item(stored).Status);
                Ui.run(() => Ui.openForm<ManagePswDialog>()?.Close());
                press(detailDialog, "btnOperate");
                Ui.answer(true);
                psw = Ui.dialog<ManagePswDialog>();
                Ui.run(() => Ui.find<EditText>(psw, "etPsw").Text = "admin123");
                press(psw, "btnSure");
                Assert.True(Session.toast("取消寄存成功"));
                Assert.Equal(3, item(stored).Status);
            }
            finally
            {
                CashierPool.loginResult.DepositInfo.IsSensitiveCheck = 0;
                Ui.run(() =>
                {
                    Ui.openForm<ManagePswDialog>()?.Close();
                    Ui.openForm<SaveDetailDialog>()?.Close();
                });
            }
        }

        [Fact]
        public void RiderCancellingIsToldAndTheRiderIsCalledAgain()
        {
            Session.asManager();
            string sound = Program.APP_PATH + "sound.log";
            ChildOrder page = orderPage("takeOut", 8);
            Control list = Ui.find<Control>(page, "listView");
            Func<string, bool> offers = text => Ui.waitFor(() => Ui.descendants(list).Any(c => c is Label && c.Text == "300007" && Ui.descendants(c.Parent).OfType<Button>().Any(b => b.Text == text)));
            press(button(row(list, "300007"), "呼叫骑手"));
            Assert.True(offers("取消配送"));
            // the push comes to a fresh reader once the lists asked for again have come
            settle();
            connected();
            int spoken = File.Exists(sound) ? File.ReadAllLines(sound).Length : 0;
            // the client takes the newest delivery record by its time, in seconds: the rider cancels a second after the call
            System.Threading.Thread.Sleep(1100);
            customer("/test/riderCancel", new JObject { ["orderId"] = 300007 });
            Assert.True(Ui.waitFor(() => File.Exists(sound) && File.ReadAllLines(sound).Skip(spoken).Any(l => l.EndsWith("你有外送订单无骑手接单，请重新发起配送"))));
            Ui.run(() => page.PressEvent(Keys.Return));
            Assert.True(offers("呼叫骑手"));
        }
    }
}
