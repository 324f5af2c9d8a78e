using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.adapter;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CashierNew.Tests
{
    /// <summary>
    /// Trades, refunds, invoices, members, recharge and card issuing, against the seeded back office
    /// (张三 30001, 李四 30002, 王五 30003; trade 100002 paid 35.50 by 支付宝, 100003 yesterday's recharge).
    /// </summary>
    public class TradeMemberTests
    {
        private static ChildTradeDetail openTrade(long tradeId)
        {
            Ui.run(() => HttpAction.queryTradeDetail(tradeId, "", 2));
            Assert.True(Ui.waitFor(() => MxUiManage.getInstance().currChildForm is ChildTradeDetail && CashierPool.CUR_TRADE?.TradeId == tradeId));
            return Ui.page<ChildTradeDetail>();
        }

        private static ChildMemberDetail openMember(long memberId)
        {
            Ui.run(() => CashierPool.CUR_MEMBER = null);
            Ui.run(() => HttpAction.getInstance().queryMemberDetail(memberId));
            Assert.True(Ui.waitFor(() => MxUiManage.getInstance().currChildForm is ChildMemberDetail && CashierPool.CUR_MEMBER?.MemberId == memberId));
            return Ui.page<ChildMemberDetail>();
        }

        /// <summary>
        /// The member asked for again; the detail page shows it.
        /// </summary>
        private static MemberData reload(long memberId)
        {
            Ui.run(() => CashierPool.CUR_MEMBER = null);
            Ui.run(() => HttpAction.refreshMemberDetail(memberId));
            Assert.True(Ui.waitFor(() => CashierPool.CUR_MEMBER != null));
            return Ui.run(() => CashierPool.CUR_MEMBER);
        }

        private static ChildMemberRecharge openRecharge(MemberData member)
        {
            Ui.run(() =>
            {
                CashierPool.curRechargeMember = member;
                MxUiManage.getInstance().showChildForm<FormChild, ChildMemberRecharge>();
            });
            return Ui.page<ChildMemberRecharge>();
        }

        [Fact]
        public void TradeListAsksForTheChosenDateRange()
        {
            Session.asManager();
            ChildTrade trades = Ui.run(() =>
            {
                MxUiManage.getInstance().showChildForm<FormMain, ChildTrade>();
                return (ChildTrade)MxUiManage.getInstance().currChildForm;
            });
            MxListView<TradeData> list = Ui.run(() => Ui.find<MxListView<TradeData>>(trades, "listView"));
            Func<List<TradeData>> rows = () => list.getSource()?.getDataList() ?? new List<TradeData>();
            string yesterday = DateTime.Now.Date.AddDays(-1).ToString("yyyy-MM-dd");
            // today's list, which the page asks for on showing, may come after yesterday's: 昨天 is clicked again then
            Assert.True(Enumerable.Range(0, 3).Any(i =>
            {
                Ui.run(() => Ui.find<MxButton>(trades, "btnYesterday").PerformClick());
                return Ui.waitFor(() => rows().Any(t => t.TradeId == 100003) && rows().All(t => t.CreateTime.StartsWith(yesterday)), 5);
            }));
        }

        [Fact]
        public void RefundAboveTheRefundableAmountIsRefused()
        {
            Session.asManager();
            ChildTradeDetail detail = openTrade(100002);
            Ui.run(() =>
            {
                Ui.find<EditText>(detail, "etRefundAmount").Text = "35.51";
                Ui.find<MxButton>(detail, "btnRefund").PerformClick();
            });
            Assert.True(Session.toast("退款金额不能大于可退金额"));
            Assert.Null(Ui.confirmBox());
        }

        [Fact]
        public void RefundByTheCashierWaitsForAManager()
        {
            Assert.True(Session.login("cashier", "123456"));
            try
            {
                ChildTradeDetail detail = openTrade(100002);
                Ui.run(() =>
                {
                    Ui.find<EditText>(detail, "etRefundAmount").Text = "1";
                    Ui.find<MxButton>(detail, "btnRefund").PerformClick();
                });
                PermissionDialog permission = Ui.dialog<PermissionDialog>();
                Assert.Null(Ui.confirmBox());
                Ui.run(() =>
                {
                    Ui.find<EditText>(permission, "etAccount").Text = "admin";
                    Ui.find<EditText>(permission, "etPsw").Text = "admin123";
                    Ui.find<MxButton>(permission, "btnSure").PerformClick();
                });
                Ui.answer(false);
            }
            finally
            {
                Session.asManager();
            }
        }

        [Fact]
        public void RefundOfARechargeWhoseGiftedTimesCardIsUsedNamesTheCard()
        {
            Session.asManager();
            // 王五 takes the package that gives 洗车10次卡, and one time of that card is used
            MemberData member = reload(30003);
            ChildMemberRecharge recharge = openRecharge(member);
            MxDataGridView plans = Ui.run(() => Ui.find<MxDataGridView>(recharge, "gridRecharge"));
            Assert.True(Ui.waitFor(() => plans.Count() == 2));
            Ui.run(() =>
            {
                Ui.click(plans.getTotalData()[1]);
                Ui.find<EditText>(recharge, "etCode").Text = "134567890123456789";
                Ui.find<MxButton>(recharge, "btnRecharge").PerformClick();
            });
            Assert.True(Ui.waitFor(() => Ui.find<Label>(recharge, "lbMember").Text.Contains(string.Format("余额：￥{0:0.00}", member.RemainAmount + 1150)), 20));
            Ui.run(() => Ui.openForm<PayResultDialog>()?.Close());
            ChildMemberDetail detail = openMember(30003);
            Ui.run(() => Ui.find<MxButton>(detail, "btnTimesCard").PerformClick());
            MemberChangeTimesCardDialog change = Ui.dialog<MemberChangeTimesCardDialog>();
            TimesCardData given = Ui.run(() => Ui.find<ComboBox>(change, "cbTimesCard").Items.Cast<TimesCardData>().Where(c => c.TimesId == 42001).OrderBy(c => c.RecordId).Last());
            Ui.run(() =>
            {
                change.Close();
                HttpAction.modifyTimesCard(30003, given.RecordId, "-1", "");
            });
            Assert.True(Session.toast("次卡修改成功"));
            Ui.run(() => MxUiManage.getInstance().showChildForm<FormMain, ChildTrade>());
            MxListView<TradeData> list = Ui.run(() => Ui.find<MxListView<TradeData>>(Ui.page<ChildTrade>(), "listView"));
            TradeData trade = null;
            Assert.True(Ui.waitFor(() => (trade = (list.getSource()?.getDataList() ?? new List<TradeData>()).FirstOrDefault(t => t.Module == "recharge" && t.IncomeAmount == 1000)) != null));
            ChildTradeDetail tradeDetail = openTrade(trade.TradeId);
            Ui.run(() =>
            {
                MxButton refund = Ui.find<MxButton>(tradeDetail, "btnRefund");
                Ui.find<EditText>(tradeDetail, "etRefundAmount").Text = "1000";
                // clicked as the user does, the test goes on while the confirm waits
                refund.BeginInvoke(new Action(refund.PerformClick));
            });
            Ui.answer(true);
            // the back office refuses the refund and lists the card; the confirm names it
            Assert.Contains("次卡已使用，是否退款?\n【洗车10次卡】(10次,剩9次)", Ui.answer(false));
        }

        [Fact]
        public void ShortcutRefundFindsNoUnknownTrade()
        {
            Session.asManager();
            Ui.run(() => TradeController.getInstance().shortcutRefund());
            ShortcutRefundDialog refund = Ui.dialog<ShortcutRefundDialog>();
            Ui.run(() =>
            {
                Ui.find<EditText>(refund, "etTradeId").Text = "123456";
                Ui.find<MxButton>(refund, "btnQuery").PerformClick();
            });
            Assert.True(Session.toast("找不到流水数据"));
            Ui.run(() => Ui.find<MxButton>(refund, "btnRefund").PerformClick());
            Assert.True(Session.toast("请先查找流水数据"));
            Ui.run(() => TradeController.getInstance().closeShortcutRefund());
        }

        [Fact]
        public void InvoiceAboveTheTradeAmountIsRefusedAndItsQrCodeShown()
        {
            Session.asManager();
            ChildTradeDetail detail = openTrade(100002);
            Ui.run(() => Ui.find<MxButton>(detail, "btnInvoice").PerformClick());
            OpenInvoiceDialog invoice = Ui.dialog<OpenInvoiceDialog>();
            Assert.True(Ui.waitFor(() => invoice.Controls.Find("openInvoicePanel", false).Length == 1));
            Ui.run(() =>
            {
                Ui.find<EditText>(invoice, "tfAmount").Text = "35.51";
                Ui.find<ImgButton>(invoice, "imgButton1").PerformClick();
            });
            Assert.True(Session.toast("开票金额不能大于流水金额"));
            Ui.run(() =>
            {
                Ui.find<EditText>(invoice, "tfAmount").Text = "30";
                Ui.find<ImgButton>(invoice, "imgButton1").PerformClick();
            });
            Assert.True(Ui.waitFor(() => invoice.Controls.Find("openInvoicePanel", false).Length == 0
                && invoice.Controls[0].Controls.OfType<Label>().Any(l => l.Text == "请顾客使用微信扫一扫查看发票内容")));
            Ui.run(() => invoice.Close());
        }

        [Fact]
        public void MemberRecordsCountFromOneUnderTheirTitleRow()
        {
            Session.asManager();
            ChildMemberDetail detail = openMember(30001);
            MxListView<object> list = Ui.run(() => Ui.find<MxListView<object>>(detail, "listView"));
            Ui.run(() => Ui.find<TabMxButton>(detail, "tabCoupon").PerformClick());
            Assert.True(Ui.waitFor(() => list.getSource()?.getDataList().Count > 0));
            Ui.run(() =>
            {
                List<MemberCardAdapter> rows = Ui.descendants(list).OfType<MemberCardAdapter>().ToList();
                Assert.Equal(list.getSource().getDataList().Count, rows.Count);
                Assert.Equal(Enumerable.Range(1, rows.Count).Select(i => i.ToString()), rows.Select(row => row.Controls[0].Text).OrderBy(text => int.Parse(text)));
                Assert.Contains(Ui.descendants(Ui.find<Control>(detail, "contentPanel")).OfType<MemberCardAdapter>(), row => row.Controls[0].Text == "序号");
            });
            // a trade of the member's, opened from the member's page, leads back to it
            ChildTradeDetail trade = openTrade(100001);
            Ui.run(() => trade.close());
            Assert.Same(detail, Ui.page<ChildMemberDetail>());
        }

        [Fact]
        public void EditingAMemberChangesTheLevelThenTheDetails()
        {
            Session.asManager();
            ChildMemberDetail detail = openMember(30002);
            MemberData before = Ui.run(() => CashierPool.CUR_MEMBER);
            Ui.run(() => Ui.find<MxButton>(detail, "btnEdit").PerformClick());
            MemberEditInfoDialog edit = Ui.dialog<MemberEditInfoDialog>();
            Ui.run(() =>
            {
                MxCombobox level = Ui.find<MxCombobox>(edit, "cbLevel");
                level.SelectedItem = level.Items.Cast<MemberLevelData>().First(l => l.LevelId != before.LevelId);
                Ui.find<EditText>(edit, "etRemark").Text = "常客";
                Ui.find<MxButton>(edit, "btnSure").PerformClick();
            });
            Assert.True(Session.toast("会员修改成功"));
            MemberData after = reload(30002);
            Assert.NotEqual(before.LevelId, after.LevelId);
            Assert.Equal("常客", after.Remark);
            Ui.run(() =>
            {
                HttpAction.changeMemberLevel(30002, before.LevelId, "");
                HttpAction.getInstance().modifyMember(before.Nickname, 30002, before.Cellphone, before.Birthday, "", "", "", before.Remark ?? "");
            });
            Assert.True(Ui.waitFor(() => reload(30002).LevelId == before.LevelId, fromTestThread: true));
        }

        [Fact]
        public void ReturningACardBringsBackTheMemberList()
        {
            Session.asManager();
            ChildMemberDetail detail = openMember(30002);
            MemberData member = Ui.run(() => CashierPool.CUR_MEMBER);
            Assert.False(string.IsNullOrEmpty(member.EntityCardNumber));
            Ui.run(() => Ui.find<MxButton>(detail, "btnReturnCard").PerformClick());
            MemberReturnCardDialog returnCard = Ui.dialog<MemberReturnCardDialog>();
            Ui.run(() => Ui.find<MxButton>(returnCard, "btnSure").PerformClick());
            Ui.page<ChildMember>();
            Assert.True(string.IsNullOrEmpty(reload(30002).EntityCardNumber));
            Ui.run(() => HttpAction.issueCard(member));
            IssueCardSucceedDialog issued = Ui.dialog<IssueCardSucceedDialog>();
            Ui.run(() => issued.Close());
            Assert.Equal(member.EntityCardNumber, reload(30002).EntityCardNumber);
        }

        [Fact]
        public void OnlyAManagerMayGiveWithACashRecharge()
        {
            MemberData member = new MemberData { MemberId = 30003 };
            Assert.True(Session.login("cashier", "123456"));
            try
            {
                Ui.run(() => MemberController.getInstance().memberChangeBalance(member));
                MemberChangeBalanceDialog balance = Ui.dialog<MemberChangeBalanceDialog>();
                Assert.False(Ui.run(() => Ui.find<EditText>(balance, "etGiftAmount").Visible));
                Ui.run(() => balance.Close());
            }
            finally
            {
                Session.asManager();
            }
            Ui.run(() => MemberController.getInstance().memberChangeBalance(member));
            Assert.True(Ui.waitFor(() => Ui.openForm<MemberChangeBalanceDialog>() != null && Ui.find<EditText>(Ui.openForm<MemberChangeBalanceDialog>(), "etGiftAmount").Visible));
            Ui.run(() => Ui.openForm<MemberChangeBalanceDialog>().Close());
        }

        [Fact]
        public void LoweringPointsTakesThemFromTheMember()
        {
            Session.asManager();
            ChildMemberDetail detail = openMember(30003);
            decimal points = Ui.run(() => CashierPool.CUR_MEMBER.RemainPoint);
            Ui.run(() => Ui.find<MxButton>(detail, "btnPoint").PerformClick());
            MemberChangePointDialog change = Ui.dialog<MemberChangePointDialog>();
            Ui.run(() =>
            {
                Ui.find<MxRadioButton>(change, "rbMinus").Checked = true;
                Ui.find<EditText>(change, "etPoint").Text = "7";
                Ui.find<MxButton>(change, "btnSure").PerformClick();
            });
            Assert.True(Session.toast("修改积分成功！"));
            Assert.Equal(points - 7, reload(30003).RemainPoint);
            Ui.run(() => HttpAction.getInstance().modifyMemberPoint(30003, "", "", "7", ""));
            Assert.True(Ui.waitFor(() => reload(30003).RemainPoint == points, fromTestThread: true));
        }

        [Fact]
        public void LoweringATimesCardTakesTimesFromIt()
        {
            Session.asManager();
            ChildMemberDetail detail = openMember(30003);
            Ui.run(() => Ui.find<MxButton>(detail, "btnTimesCard").PerformClick());
            MemberChangeTimesCardDialog change = Ui.dialog<MemberChangeTimesCardDialog>();
            TimesCardData card = Ui.run(() => (TimesCardData)Ui.find<ComboBox>(change, "cbTimesCard").SelectedItem);
            Ui.run(() =>
            {
                Ui.find<MxRadioButton>(change, "rbMinus").Checked = true;
                Ui.find<EditText>(change, "etCount").Text = "1";
                Ui.find<MxButton>(change, "btnSure").PerformClick();
            });
            Assert.True(Session.toast("次卡修改成功"));
            Ui.run(() => Ui.find<MxButton>(detail, "btnTimesCard").PerformClick());
            Assert.True(Ui.waitFor(() => Ui.openForm<MemberChangeTimesCardDialog>() != null && Ui.openForm<MemberChangeTimesCardDialog>() != change));
            TimesCardData after = Ui.run(() => (TimesCardData)Ui.find<ComboBox>(Ui.openForm<MemberChangeTimesCardDialog>(), "cbTimesCard").SelectedItem);
            Assert.Equal(card.RetainTimes - 1, after.RetainTimes);
            Ui.run(() =>
            {
                Ui.openForm<MemberChangeTimesCardDialog>().Close();
                HttpAction.modifyTimesCard(30003, card.RecordId, "1", "");
            });
        }

        [Fact]
        public void GiftCouponsNeedACouponChosen()
        {
            Session.asManager();
            Ui.run(() => MemberController.getInstance().memberGiftCouponCard(new MemberData { MemberId = 30003 }));
            MemberGiftCouponCardDialog gift = Ui.dialog<MemberGiftCouponCardDialog>();
            Assert.True(Ui.waitFor(() => Ui.find<Control>(gift, "cardPanel").Controls.OfType<MxCombobox>().Any()));
            Ui.run(() => Ui.find<MxButton>(gift, "btnSure").PerformClick());
            Assert.True(Session.toast("请选择卡券"));
            Ui.run(() => gift.Close());
        }

        [Fact]
        public void GiftingOneTimesCardInTwoRowsGivesEachRowItsCount()
        {
            Session.asManager();
            Ui.run(() => MemberController.getInstance().memberGiftTimesCard(new MemberData { MemberId = 30003 }));
            MemberGiftTimesCardDialog gift = Ui.dialog<MemberGiftTimesCardDialog>();
            Control rows = Ui.run(() => Ui.find<Control>(gift, "cardPanel"));
            Assert.True(Ui.waitFor(() => rows.Controls.OfType<MxCombobox>().Any()));
            Ui.run(() =>
            {
                Ui.click(Ui.find<Control>(gift, "btnAdd"));
                List<MxCombobox> cards = rows.Controls.OfType<MxCombobox>().ToList();
                List<EditText> counts = rows.Controls.OfType<EditText>().ToList();
                for (int i = 0; i < 2; i++)
                {
                    cards[i].SelectedItem = cards[i].Items.Cast<TimesCardData>().First(c => c.TimesId == 42001);
                    counts[i].Text = (i + 1).ToString();
                }
                Ui.find<MxButton>(gift, "btnSure").PerformClick();
            });
            Assert.True(Session.toast("操作成功"));
            ChildMemberDetail detail = openMember(30003);
            Ui.run(() => Ui.find<MxButton>(detail, "btnTimesCard").PerformClick());
            MemberChangeTimesCardDialog change = Ui.dialog<MemberChangeTimesCardDialog>();
            List<TimesCardData> given = Ui.run(() => Ui.find<ComboBox>(change, "cbTimesCard").Items.Cast<TimesCardData>()
                .Where(c => c.TimesId == 42001).OrderByDescending(c => c.RecordId).Take(2).ToList());
            Assert.Equal(new[] { 2, 1 }, given.Select(c => c.RetainTimes));
            Ui.run(() => change.Close());
        }

        [Fact]
        public void RechargeRaisesTheBalanceShown()
        {
            Session.asManager();
            MemberData member = reload(30003);
            ChildMemberRecharge recharge = openRecharge(member);
            Ui.run(() =>
            {
                Ui.find<EditText>(recharge, "etAmount").Text = "12";
                Ui.find<EditText>(recharge, "etCode").Text = "134567890123456789";
                Ui.find<MxButton>(recharge, "btnRecharge").PerformClick();
            });
            string raised = string.Format("余额：￥{0:0.00}", member.RemainAmount + 12);
            Assert.True(Ui.waitFor(() => Ui.find<Label>(recharge, "lbMember").Text.Contains(raised), 20));
            Assert.Equal(member.RemainAmount + 12, reload(30003).RemainAmount);
            Ui.run(() => Ui.openForm<PayResultDialog>()?.Close());
        }

        [Fact]
        public void IssuingACardNeedsItsNumber()
        {
            Session.asManager();
            Ui.run(() => MxUiManage.getInstance().showChildForm<FormChild, ChildSendCard>());
            ChildSendCard send = Ui.page<ChildSendCard>();
            Ui.run(() =>
            {
                Ui.find<EditText>(send, "etPhone").Text = "13800000003";
                Ui.find<EditText>(send, "etCardNumber").Text = "";
                Ui.find<MxButton>(send, "btnIssue").PerformClick();
            });
            Assert.True(Session.toast("请先刷卡"));
        }
    }
}
