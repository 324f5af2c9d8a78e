using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.adapter;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 流水:按时间、支付方式、支付状态、收款类型、员工和搜索词分页查询流水
    /// </summary>
    public partial class ChildTrade : BaseForm
    {
        public const int QUERY_TRADE = 1001;
        public const int OPEN_ONE_TRADE = 1002;
        /// <summary>
        /// Also used to work out the page count in loadTrade.
        /// </summary>
        private const int PAGE_COUNT = 20;

        private int index = 1;
        private int totalCount;
        private List<long> userIds = new List<long>();

        public ChildTrade()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            new UiParams<MxButton>().Add(btnToday).Add(btnYesterday).Add(btnWeek).Add(btnReset).Add(btnPrev).Add(btnNext)
                .updateUI(button => button.initStyle(ButtonType.raduis32_line_them));
            btnSearch.initStyle(ButtonType.raduis32_fill);
            btnStaff.ForeColor = MxColor.Default.them_2;
            headPanel.BackColor = MxColor.Default.line_under;
            lbSum.ForeColor = MxColor.Default.text_2;
            string[] titles = { "序号", "状态", "金额", "支付方式", "业务模块", "收银员", "时间", "操作" };
            for (int i = 0; i < titles.Length; i++)
            {
                // Title i goes to column i of the header's first row.
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Font = MxFont.Default.font_10px, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            listView.setAdapter(new TradeAdapter());
            listView.NoneImg = Resources.pic_list_no_date;
            listView.NoneString = "暂无流水";
            base.initUI();
        }

        /// <summary>
        /// Coming back from a trade detail (CashierPool.isBackTrade) keeps the filters and the page;
        /// any other visit starts again from today, every filter on 全部, page 1.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            // the main window checks this page's tab, which Ctrl+Tab goes on from
            MxUiManage.getInstance().sendMessage<FormMain>(FormMain.REFRESH_TAB_BUTTON, 1);
            fillFilter(cbPayType, CashierPool.tradeSearchFilter?.PayTypeList);
            fillFilter(cbPayStatus, CashierPool.tradeSearchFilter?.PayStatusList);
            fillFilter(cbPosType, CashierPool.tradeSearchFilter?.PosTypeList);
            if (CashierPool.tradeSearchFilter == null)
            {
                HttpAction.getTradeSearchFilter();
            }
            if (!CashierPool.isBackTrade)
            {
                resetFilter();
            }
            // Cleared after use, so only the one return right after a detail keeps the filters.
            CashierPool.isBackTrade = false;
            // A detail opened from this list goes back to this list.
            CashierPool.isAuthorizationTrade = false;
            // Uses the kept page when coming back, and page 1 after a reset.
            queryTrade(index);
            etSearch.requestFocus();
        }

        /// <summary>
        /// Item 0 is 全部; the keys of the options ride along in Data, in the same order.
        /// </summary>
        private void fillFilter(MxCombobox combobox, List<FilterInfo> filters)
        {
            // Skips refilling once real options are in, or while only 全部 is there and the filters
            // have still not arrived. A later call with loaded filters replaces the lone 全部 item.
            if (combobox.Items.Count > 1 || (combobox.Items.Count == 1 && filters == null))
            {
                return;
            }
            // The null key stands for 全部, so keys[i] always matches combobox item i.
            List<string> keys = new List<string> { null };
            combobox.Items.Clear();
            combobox.Items.Add("全部");
            if (filters != null)
            {
                foreach (FilterInfo filter in filters)
                {
                    keys.Add(filter.Key);
                    combobox.Items.Add(filter.Value);
                }
            }
            combobox.Data = keys;
            combobox.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen option as a one-key list; 全部 sends an empty list.
        /// </summary>
        private List<object> getFilter(MxCombobox combobox)
        {
            List<object> list = new List<object>();
            List<string> keys = combobox.Data as List<string>;
            // An index of 0 (全部) or -1 (nothing chosen) sends no key.
            if (keys != null && combobox.SelectedIndex > 0)
            {
                list.Add(keys[combobox.SelectedIndex]);
            }
            return list;
        }

        private void resetFilter()
        {
            setRange(0, 0);
            // Falls back to -1 when the combobox has no items.
            cbPayType.SelectedIndex = cbPayType.Items.Count > 0 ? 0 : -1;
            cbPayStatus.SelectedIndex = cbPayStatus.Items.Count > 0 ? 0 : -1;
            cbPosType.SelectedIndex = cbPosType.Items.Count > 0 ? 0 : -1;
            userIds.Clear();
            btnStaff.Text = "员工";
            etSearch.Text = "";
            index = 1;
        }

        /// <summary>
        /// From 00:00:00 of startDays days ago to 23:59:59 of endDays days ago: (0, 0) is today,
        /// (1, 1) yesterday, (6, 0) the last seven days.
        /// </summary>
        private void setRange(int startDays, int endDays)
        {
            dpStartTime.Value = DateTime.Now.Date.AddDays(-startDays);
            // Tomorrow-relative midnight minus one second. For endDays 0: today + 1 day = 00:00
            // tomorrow, minus 1 s = 23:59:59 today. For endDays 1 it is 23:59:59 yesterday.
            dpEndTime.Value = DateTime.Now.Date.AddDays(1 - endDays).AddSeconds(-1);
        }

        /// <summary>
        /// A search word looks through every date, so the range is sent empty with it.
        /// </summary>
        private void queryTrade(int index)
        {
            // Text that is only whitespace counts as no search, so the date range is still sent.
            string search = etSearch.Text.Trim();
            bool isSearch = !string.IsNullOrEmpty(search);
            List<object> staffs = new List<object>();
            foreach (long id in userIds)
            {
                staffs.Add(id);
            }
            HttpAction.queryMainTrade(isSearch ? "" : dpStartTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), isSearch ? "" : dpEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                "", getFilter(cbPayType), getFilter(cbPayStatus), getFilter(cbPosType), "", "", index, PAGE_COUNT, staffs, search);
        }

        [Action(action = QUERY_TRADE)]
        public void loadTrade(QueryTradeListResult result)
        {
            List<TradeData> list = new List<TradeData>();
            // A null result clears the list but keeps the previous page, total and sum text.
            if (result != null)
            {
                // The page shown comes from the result rather than from the request, so Prev/Next
                // move from the last page actually loaded. An index below 1 is shown as page 1.
                index = Math.Max(1, result.Index);
                totalCount = result.TotalCount;
                if (result.TradeList != null)
                {
                    // Trades from TradeList are listed first, then those from MoreTradeList.
                    list.AddRange(result.TradeList);
                }
                if (result.MoreTradeList != null)
                {
                    list.AddRange(result.MoreTradeList);
                }
                SumInfo sum = result.SumInfo;
                // With no SumInfo the sum line is left empty.
                lbSum.Text = sum == null ? "" : string.Format("收款 {0} 笔 ￥{1}    退款 {2} 笔 ￥{3}", sum.IncomeCount, sum.IncomeAmount, sum.RefundCount, sum.RefundAmount);
            }
            listView.setSource(new ListSource<TradeData>(list));
            // Rounds up and never goes below one page. For example, 41 trades give (41 + 19) / 20
            // = 3 pages, and 0 trades still show 第1/1页.
            int pages = Math.Max(1, (totalCount + PAGE_COUNT - 1) / PAGE_COUNT);
            lbPage.Text = string.Format("第{0}/{1}页", index, pages);
            btnPrev.Enabled = index > 1;
            btnNext.Enabled = index < pages;
        }

        /// <summary>
        /// The search hit one trade and its detail opens; the word is dropped so that coming back
        /// shows the list instead of opening the same trade again.
        /// </summary>
        [Action(action = OPEN_ONE_TRADE)]
        public void openOneTrade()
        {
            etSearch.Text = "";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Every new search, range, staff or reset query starts again from page 1.
            queryTrade(1);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            resetFilter();
            queryTrade(1);
        }

        private void btnRange_Click(object sender, EventArgs e)
        {
            if (sender == btnToday)
            {
                setRange(0, 0);
            }
            else if (sender == btnYesterday)
            {
                setRange(1, 1);
            }
            else
            {
                setRange(6, 0);
            }
            queryTrade(1);
        }

        private void btnStaff_Click(object sender, EventArgs e)
        {
            ChooseStaffDialog dialog = new ChooseStaffDialog();
            dialog.listener += delegate
            {
                // The label counts userIds, the same list that was handed to the dialog.
                btnStaff.Text = userIds.Count > 0 ? string.Format("员工({0})", userIds.Count) : "员工";
                queryTrade(1);
            };
            dialog.show(userIds, true);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            queryTrade(index - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            queryTrade(index + 1);
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                // Enter runs the same search as the button, from page 1.
                btnSearch_Click(null, null);
            }
        }
    }
}
