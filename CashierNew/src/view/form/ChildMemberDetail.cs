using CashierNew.application.app.attribute;
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.adapter;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 会员详情:CashierPool.CUR_MEMBER 的资料与积分、余额、优惠券、消费、次卡记录,及编辑、调整、赠送和退卡
    /// </summary>
    public partial class ChildMemberDetail : BaseForm
    {
        public const int LOAD_FAIL = 1001;
        public const int LOAD_RECORD = 1002;
        public const int REFRESH_MEMBER = 1003;
        public const int MEMBER_MODIFIED = 1004;
        private const int PAGE_COUNT = 20;
        private const int TAB_POINT = 0;
        private const int TAB_BALANCE = 1;
        private const int TAB_COUPON = 2;
        private const int TAB_TRADE = 3;
        private const int TAB_TIMES = 4;

        private TabGroup tabGroup = new TabGroup();
        private int tab;
        private int index = 1;
        private Control listHead;

        public ChildMemberDetail()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            infoPanel.BackColor = MxColor.Default.line_under;
            lbInfo.ForeColor = MxColor.Default.text_2;
            new UiParams<MxButton>().Add(btnEdit).Add(btnBalance).Add(btnPoint).Add(btnTimesCard).Add(btnGiftCoupon).Add(btnGiftTimesCard)
                .Add(btnReturnCard).Add(btnRecord).Add(btnPrev).Add(btnNext).updateUI(button => button.initStyle(ButtonType.raduis32_line_them));
            new UiParams<TabMxButton>().Add(tabPoint).Add(tabBalance).Add(tabCoupon).Add(tabTrade).Add(tabTimes).updateUI(button => tabGroup.Add(button));
            tabGroup.onCheckListener = delegate (object button)
            {
                tab = tabGroup.TabList.IndexOf((Control)button);
                loadTab(1);
            };
            headPanel.BackColor = MxColor.Default.line_under;
            string[] titles = { "序号", "状态", "金额", "支付方式", "业务模块", "收银员", "时间", "操作" };
            for (int i = 0; i < titles.Length; i++)
            {
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Font = MxFont.Default.font_10px, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            tradeView.setAdapter(new TradeAdapter());
            base.initUI();
        }

        /// <summary>
        /// Each visit shows the member again and opens on the points tab.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            showMember();
            tabPoint.PerformClick();
        }

        private void showMember()
        {
            MemberData member = CashierPool.CUR_MEMBER;
            if (member == null)
            {
                DialogManage.getInstance().showToast("数据异常，请返回刷新数据再次尝试");
                return;
            }
            imgHead.Image = Resources.no_header_gray_icon;
            if (!string.IsNullOrEmpty(member.HeadImg))
            {
                imgHead.LoadAsync(member.HeadImg);
            }
            lbName.Text = member.Nickname;
            lbLevel.Text = member.LevelName;
            lbInfo.Text = string.Join("\n",
                "手机：" + member.Cellphone,
                "卡号：" + (string.IsNullOrEmpty(member.EntityCardNumber) ? member.CardNumber : member.EntityCardNumber),
                string.Format("余额：￥{0}（本金￥{1} 赠送￥{2}）", DecimalUtil.decimal2String(member.RemainAmount), DecimalUtil.decimal2String(member.BaseAmount), DecimalUtil.decimal2String(member.GiftAmount)),
                "积分：" + DecimalUtil.decimal2String_0(member.RemainPoint),
                "状态：" + member.MemberStatusText,
                "生日：" + member.Birthday,
                "注册：" + member.CreateTime,
                "备注：" + (string.IsNullOrEmpty(member.Remark) ? "无" : member.Remark));
        }

        private void loadTab(int index)
        {
            listView.Visible = tab <= TAB_COUPON;
            listHead?.Dispose();
            headPanel.Visible = tab == TAB_TRADE;
            tradeView.Visible = tab == TAB_TRADE;
            timesPanel.Visible = tab == TAB_TIMES;
            btnRecord.Visible = tab == TAB_TIMES;
            lbSum.Text = "";
            if (CashierPool.CUR_MEMBER == null)
            {
                return;
            }
            long memberId = CashierPool.CUR_MEMBER.MemberId;
            switch (tab)
            {
                case TAB_POINT:
                    HttpAction.queryMemberPointRecord(memberId, index, PAGE_COUNT);
                    break;
                case TAB_BALANCE:
                    HttpAction.queryWalletRecord(memberId, index, PAGE_COUNT);
                    break;
                case TAB_COUPON:
                    HttpAction.queryMemberCard(memberId, index, PAGE_COUNT);
                    break;
                case TAB_TRADE:
                    HttpAction.queryMemberTrade(memberId, index, PAGE_COUNT);
                    break;
                default:
                    HttpAction.queryMemberMeasuredCard(memberId, index, PAGE_COUNT, true);
                    break;
            }
        }

        /// <summary>
        /// A tab's load failed: its list is emptied.
        /// </summary>
        [Action(action = LOAD_FAIL)]
        public void loadFail()
        {
            showRecord(tab, new List<object>(), 1, 0);
            DialogManage.getInstance().showToast("记录加载失败，请重试");
        }

        /// <summary>
        /// A page of one tab's records. A reply whose kind is not the open tab (the tab changed
        /// meanwhile) is dropped.
        /// </summary>
        [Action(action = LOAD_RECORD)]
        public void loadRecord(object result)
        {
            if (result is QueryMemberPointResult point)
            {
                showRecord(TAB_POINT, join(point.PointList, point.MorePointList), point.Index, point.TotalCount);
            }
            else if (result is QueryWalletResult wallet)
            {
                showRecord(TAB_BALANCE, join(wallet.WalletList, wallet.MoreWalletList), wallet.Index, wallet.TotalCount);
            }
            else if (result is QueryMemberCardResult card)
            {
                showRecord(TAB_COUPON, join(card.CardList, card.MoreCardList), card.Index, card.TotalCount);
            }
            else if (result is MemberTradeListResult trade)
            {
                showRecord(TAB_TRADE, join(trade.TradeList, trade.MoreTradeList), trade.Index, trade.TotalCount);
                if (tab == TAB_TRADE)
                {
                    lbSum.Text = "累计消费：￥" + trade.SumAmount;
                }
            }
            else if (result is QueryTimesCardResult times)
            {
                showRecord(TAB_TIMES, join(times.CardList, null), times.Index, times.TotalCount);
            }
        }

        private static List<object> join(IList list, IList more)
        {
            List<object> rows = new List<object>();
            foreach (IList part in new[] { list, more })
            {
                if (part != null)
                {
                    foreach (object item in part)
                    {
                        rows.Add(item);
                    }
                }
            }
            return rows;
        }

        private void showRecord(int kind, List<object> rows, int index, int totalCount)
        {
            if (kind != tab)
            {
                return;
            }
            this.index = Math.Max(1, index);
            switch (kind)
            {
                case TAB_TRADE:
                    tradeView.setSource(new ListSource<TradeData>(rows.ConvertAll(row => (TradeData)row)));
                    break;
                case TAB_TIMES:
                    showTimesCard(rows);
                    break;
                default:
                    // The point, wallet and coupon rows draw their column titles for a null item:
                    // that row heads the list, so the records count from 1.
                    AdapterInterface<object> adapter = kind == TAB_POINT ? new MemberPointAdapter() : kind == TAB_BALANCE ? (AdapterInterface<object>)new MemberBalanceAdapter() : new MemberCardAdapter();
                    listHead?.Dispose();
                    listHead = adapter.onBindViewHolder(listView, null, -1, 0);
                    listHead.Dock = DockStyle.Top;
                    contentPanel.Controls.Add(listHead);
                    listView.setAdapter(adapter);
                    listView.setSource(new ListSource<object>(rows));
                    break;
            }
            int pages = Math.Max(1, (totalCount + PAGE_COUNT - 1) / PAGE_COUNT);
            lbPage.Text = string.Format("第{0}/{1}页", this.index, pages);
            btnPrev.Enabled = this.index > 1;
            btnNext.Enabled = this.index < pages;
        }

        private void showTimesCard(List<object> cards)
        {
            timesPanel.SuspendLayout();
            timesPanel.Controls.Clear();
            if (cards.Count == 0)
            {
                cards.Add("暂无次卡");
            }
            for (int i = 0; i < cards.Count; i++)
            {
                timesPanel.Controls.Add(new Label
                {
                    Text = cards[i].ToString(),
                    Font = MxFont.Default.font_10px,
                    ForeColor = MxColor.Default.text_1,
                    BackColor = i % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Padding = new Padding(10, 0, 0, 0),
                    Margin = new Padding(0),
                    Size = new Size(Math.Max(100, timesPanel.ClientSize.Width - 20), 44)
                });
            }
            timesPanel.ResumeLayout();
        }

        /// <summary>
        /// The member was shown again from the server (CUR_MEMBER replaced).
        /// </summary>
        [Action(action = REFRESH_MEMBER)]
        public void refreshMember()
        {
            showMember();
            loadTab(index);
        }

        /// <summary>
        /// A change was made to the member (balance, points, times cards, coupons): the member is
        /// asked for again, which ends in REFRESH_MEMBER.
        /// </summary>
        [Action(action = MEMBER_MODIFIED)]
        public void memberModified()
        {
            if (CashierPool.CUR_MEMBER != null)
            {
                HttpAction.refreshMemberDetail(CashierPool.CUR_MEMBER.MemberId);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            MemberController.getInstance().memberEdit(CashierPool.CUR_MEMBER);
        }

        private void btnBalance_Click(object sender, EventArgs e)
        {
            MemberController.getInstance().memberChangeBalance(CashierPool.CUR_MEMBER);
        }

        private void btnPoint_Click(object sender, EventArgs e)
        {
            MemberController.getInstance().memberChangePoint(CashierPool.CUR_MEMBER);
        }

        /// <summary>
        /// The member's times cards are fetched first; the change dialog opens with them.
        /// </summary>
        private void btnTimesCard_Click(object sender, EventArgs e)
        {
            if (CashierPool.CUR_MEMBER != null)
            {
                HttpAction.queryMemberMeasuredCard(CashierPool.CUR_MEMBER.MemberId, 1, 100, false);
            }
        }

        private void btnGiftCoupon_Click(object sender, EventArgs e)
        {
            MemberController.getInstance().memberGiftCouponCard(CashierPool.CUR_MEMBER);
        }

        private void btnGiftTimesCard_Click(object sender, EventArgs e)
        {
            MemberController.getInstance().memberGiftTimesCard(CashierPool.CUR_MEMBER);
        }

        private void btnReturnCard_Click(object sender, EventArgs e)
        {
            MemberController.getInstance().memberReturnCard(CashierPool.CUR_MEMBER);
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            MxUiManage.getInstance().showChildForm<FormChild, ChildMemberTimesCardRecord>();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            loadTab(index - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            loadTab(index + 1);
        }

        public override void close()
        {
            MxUiManage.getInstance().showChildForm<FormMain, ChildMember>();
            base.close();
        }
    }
}
