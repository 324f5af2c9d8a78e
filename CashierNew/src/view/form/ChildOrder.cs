using CashierNew.application.app.attribute;
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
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
    /// 商城:店内/外送/自取/预约/等待任务订单。每类有状态页签,页签上的红色数字是待处理的单数;订单列表用
    /// OrderAdapter,预约单和搜索结果用 SearchOrderAdapter,滚动到底加载下一页;可新增预约
    /// </summary>
    public partial class ChildOrder : BaseForm
    {
        public const int QUERY_ORDER = 1;
        public const int REFRESH = 2;
        public const int QUERY_FAIL = 3;
        private const int PAGE_COUNT = 20;

        /// <summary>
        /// 1 while the 等待任务 list shows: OrderAdapter then lays every order out alike, with the
        /// module name and the status text; 0 for the other lists.
        /// </summary>
        public static int waitingTask;

        /// <summary>
        /// The status tabs of each kind, "title:status": apiOrderStatus for orders (-1 is the 催单 list),
        /// orderStatus for reservations (0 is every reservation), the queue for waiting tasks (1 is the
        /// second queue, isSm, whose new orders the main window's badge counts too).
        /// </summary>
        private static readonly Dictionary<string, string[]> STATUS_TABS = new Dictionary<string, string[]>
        {
            { "eatIn", new[] { "新订单:1", "已接单:2", "催单:-1", "拒绝/退款:3" } },
            { "takeOut", new[] { "新订单:1", "预订单:4", "待配送:5", "配送中:8", "已完成:7", "催单:-1", "拒绝/退款:3" } },
            { "selfTake", new[] { "新订单:1", "预订单:4", "待自取:6", "已完成:7", "拒绝/退款:3" } },
            { "reserve", new[] { "全部:0", "新订单:1", "待服务:2", "已完成:3", "已过期:4", "退款/售后:5" } },
            { "waitingTask", new[] { "等待任务单:0", "即时等待订单:1" } },
        };

        private string module = "eatIn";
        private int status = 1;
        private bool isSearch;
        private bool isLoading;
        private int queryIndex = 1;
        private int index = 1;
        private int totalCount;
        private SumCountInfo sumCountInfo;
        private ReserveStatusCountData reserveCount;
        private TabGroup moduleGroup;
        private TabGroup statusGroup;
        private ListSource<object> source = new ListSource<object>();

        public ChildOrder()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            moduleGroup = new TabGroup();
            moduleGroup.Add(tabEatIn).Add(tabTakeOut).Add(tabSelfTake).Add(tabReserve).Add(tabWaiting);
            moduleGroup.onCheckListener = delegate (object tab)
            {
                selectModule((string)((Control)tab).Tag);
            };
            btnSearch.initStyle(ButtonType.raduis32_fill);
            btnAddBook.initStyle(ButtonType.raduis32_line_them);
            etSearch.centerToVertical(5, 5);
            headPanel.BackColor = MxColor.Default.line_under;
            listView.setAdapter(new OrderAdapter());
            listView.NoneImg = Resources.pic_order_no_date;
            listView.NoneString = "暂无订单";
            listView.setSource(source);
            listView.Scroll += (sender, e) => { if (e.Type == ScrollEventType.EndScroll) loadMore(); };
            listView.MouseWheel += (sender, e) => { if (e.Delta < 0) loadMore(); };
            base.initUI();
        }

        /// <summary>
        /// Each visit keeps the kind, status and search word, and loads the counts and page 1 again.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            // the main window checks this page's tab, which Ctrl+Tab goes on from
            MxUiManage.getInstance().sendMessage<FormMain>(FormMain.REFRESH_TAB_BUTTON, 3);
            refreshCounts();
            if (statusGroup == null)
            {
                selectModule(module);
            }
            else
            {
                query(1);
            }
        }

        /// <summary>
        /// Shows the status tabs of the kind, its first status checked, and loads its first page.
        /// </summary>
        private void selectModule(string module)
        {
            this.module = module;
            waitingTask = module == "waitingTask" ? 1 : 0;
            foreach (TabButtonStatus tab in moduleGroup.TabList)
            {
                tab.Check = (string)tab.Tag == module;
            }
            flStatus.SuspendLayout();
            while (flStatus.Controls.Count > 0)
            {
                flStatus.Controls[0].Dispose();
            }
            statusGroup = new TabGroup();
            statusGroup.onCheckListener = delegate (object tab)
            {
                status = (int)((Control)tab).Tag;
                isSearch = false;
                query(1);
            };
            foreach (string item in STATUS_TABS[module])
            {
                string[] parts = item.Split(':');
                TabButtonStatus tab = new TabButtonStatus { Text = parts[0], Tag = int.Parse(parts[1]), Padding = new Padding(5, 0, 22, 0), AutoSizeMode = AutoSizeMode.GrowAndShrink };
                tab.Check = statusGroup.TabList.Count == 0;
                statusGroup.Add(tab);
                flStatus.Controls.Add(tab);
            }
            flStatus.ResumeLayout();
            addPressEvent(flStatus.Controls);
            status = statusGroup.TabList.Count > 0 ? (int)statusGroup.TabList[0].Tag : 0;
            btnAddBook.Visible = module == "reserve";
            isSearch = false;
            showCounts();
            query(1);
        }

        /// <summary>
        /// A search word looks through every order (every reservation on the 预约 kind), whatever the
        /// status; the 等待任务 kind asks for waitingTask orders; otherwise the kind and status filter.
        /// </summary>
        private void query(int index)
        {
            isLoading = true;
            queryIndex = index;
            SearchOrder search = new SearchOrder { Index = index, PageCount = PAGE_COUNT };
            if (isSearch)
            {
                search.Search = etSearch.Text.Trim();
            }
            if (module == "reserve")
            {
                if (!isSearch)
                {
                    search.OrderStatus = status;
                }
                HttpAction.queryBookOrder(search, null, isSearch);
                return;
            }
            if (isSearch)
            {
            }
            else if (module == "waitingTask")
            {
                search.WaitingTask = 1;
                search.IsSm = status == 1;
            }
            else
            {
                search.Module = module;
                search.ApiOrderStatus = status;
            }
            HttpAction.queryOrder(search);
        }

        private void loadMore()
        {
            if (isLoading || !listView.VerticalScroll.Visible || listView.ClientSize.Height - listView.AutoScrollPosition.Y < listView.DisplayRectangle.Height)
            {
                return;
            }
            if (source.getDataList().Count < totalCount)
            {
                query(index + 1);
            }
        }

        /// <summary>
        /// The counts of every kind, without loading tip: the badges of the order kinds and their
        /// status tabs come from here, those of 预约 from its own list replies.
        /// </summary>
        private void refreshCounts()
        {
            HttpAction.queryOrder(new SearchOrder { OnlySumInfo = 1 }, 3, delegate (QueryOrderListResult result)
            {
                if (!IsDisposed && result != null && result.SumCountInfo != null)
                {
                    sumCountInfo = result.SumCountInfo;
                    showCounts();
                }
            });
        }

        /// <summary>
        /// Kind badges: new plus 催单 orders (店内, 外送), new orders (自取), new reservations (预约),
        /// waiting tasks; each status tab shows the count of its own status where there is one.
        /// </summary>
        private void showCounts()
        {
            SumCountInfo sum = sumCountInfo ?? new SumCountInfo();
            tabEatIn.Count = sum.EatInNewCount + sum.EatInRemindCount;
            tabTakeOut.Count = sum.TakeOutNewCount + sum.TakeOutRemindCount;
            tabSelfTake.Count = sum.SelfTakeNewCount;
            tabReserve.Count = reserveCount == null ? 0 : reserveCount.S1;
            tabWaiting.Count = sum.WaitingTaskCount + sum.SmWaitingTaskCount;
            if (statusGroup == null)
            {
                return;
            }
            foreach (TabButtonStatus tab in statusGroup.TabList)
            {
                tab.Count = countOf(sum, (int)tab.Tag);
            }
        }

        private int countOf(SumCountInfo sum, int status)
        {
            switch (module + status)
            {
                case "eatIn1": return sum.EatInNewCount;
                case "eatIn-1": return sum.EatInRemindCount;
                case "takeOut1": return sum.TakeOutNewCount;
                case "takeOut4": return sum.TakeOutAppointCount;
                case "takeOut8": return sum.TakeOutDeliveringCount;
                case "takeOut-1": return sum.TakeOutRemindCount;
                case "selfTake1": return sum.SelfTakeNewCount;
                case "selfTake4": return sum.SelfTakeAppointCount;
                case "selfTake6": return sum.SelfTakeDeliveredCount;
                case "reserve1": return reserveCount == null ? 0 : reserveCount.S1;
                case "reserve2": return reserveCount == null ? 0 : reserveCount.S2;
                case "waitingTask0": return sum.WaitingTaskCount;
                case "waitingTask1": return sum.SmWaitingTaskCount;
            }
            return 0;
        }

        /// <summary>
        /// Column titles over the rows the adapter of the current list lays out.
        /// </summary>
        private void showHeader()
        {
            string[] titles;
            float[] widths;
            if (isSearch || module == "reserve")
            {
                titles = new[] { "序号", "订单号", "金额", "类型", "时间", "操作" };
                widths = new float[] { 5, 8, 10, 10, 10, 15 };
            }
            else if (module == "eatIn" || module == "waitingTask")
            {
                bool eatIn = module == "eatIn";
                titles = new[] { "序号", "订单号", eatIn ? "桌台" : "类型", "金额", "支付方式", !eatIn ? "状态" : status == 3 ? "退款原因" : "备注", status == 3 ? "拒绝时间" : "下单时间", "操作" };
                widths = new float[] { 5, 8, 8, 10, 10, 12, 12, 21 };
            }
            else if (status == 3)
            {
                titles = new[] { "序号", "订单号", "顾客", "金额", "支付方式", "退款原因", "拒绝时间", "操作" };
                widths = new float[] { 5, 6, 15, 12, 10, 14, 12, 10 };
            }
            else
            {
                titles = new[] { "序号", "订单号", "顾客", module == "takeOut" ? "地址" : "备注", "金额", "下单时间", "操作" };
                widths = new float[] { 5, 6, 12, 15, 10, 12, 20 };
            }
            headPanel.SuspendLayout();
            while (headPanel.Controls.Count > 0)
            {
                headPanel.Controls[0].Dispose();
            }
            headPanel.ColumnStyles.Clear();
            headPanel.ColumnCount = titles.Length;
            for (int i = 0; i < titles.Length; i++)
            {
                headPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, widths[i]));
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Margin = new Padding(0), Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.text_2, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            headPanel.ResumeLayout();
        }

        /// <summary>
        /// Orders (OrderList and MoreOrderList) or reservations (List, with their StatusCount badges).
        /// Page 1 replaces the rows, under the header and adapter of the current list; a later page is
        /// appended.
        /// </summary>
        [Action(action = QUERY_ORDER)]
        public void loadOrder(QueryOrderListResult result)
        {
            isLoading = false;
            if (result == null)
            {
                return;
            }
            List<object> list = new List<object>();
            if (module == "reserve")
            {
                if (result.List != null)
                {
                    list.AddRange(result.List);
                }
                if (result.StatusCount != null)
                {
                    reserveCount = result.StatusCount;
                    showCounts();
                }
            }
            else
            {
                if (result.OrderList != null)
                {
                    list.AddRange(result.OrderList);
                }
                if (result.MoreOrderList != null)
                {
                    list.AddRange(result.MoreOrderList);
                }
            }
            index = Math.Max(1, result.Index);
            totalCount = result.TotalCount;
            if (index == 1)
            {
                showHeader();
                listView.setAdapter(isSearch || module == "reserve" ? (AdapterInterface<object>)new SearchOrderAdapter() : new OrderAdapter());
                source.setDataList(list);
            }
            else
            {
                source.addDataList(list);
            }
        }

        /// <summary>
        /// An order or reservation changed (accepted, refused, delivered, new ...): the counts, the
        /// main window's badge and page 1 load again.
        /// </summary>
        [Action(action = REFRESH)]
        public void refresh()
        {
            refreshCounts();
            InitController.getInstance().checkNewOrderCount();
            query(1);
        }

        /// <summary>
        /// The order query failed: a failed first page empties the list rather than leave another
        /// list's rows under this one's tabs.
        /// </summary>
        [Action(action = QUERY_FAIL)]
        public void queryFail()
        {
            isLoading = false;
            if (queryIndex == 1)
            {
                showHeader();
                source.setDataList(new List<object>());
            }
        }

        /// <summary>
        /// With a word the search looks through everything; an empty box returns to the checked tab.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            isSearch = !string.IsNullOrEmpty(etSearch.Text.Trim());
            query(1);
        }

        private void btnAddBook_Click(object sender, EventArgs e)
        {
            new AddBookOrderDialog().Show();
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
    }
}
