using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.adapter;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 核销记录:按核销时间和搜索词查询卡券核销记录,滚动到底加载下一页;返回回到核销
    /// </summary>
    public partial class ChildVerifyCardRecord : BaseForm
    {
        public const int QUERY_RECORD = 1001;
        private const int PAGE_COUNT = 20;

        private int index = 1;
        private int totalCount;
        private bool isLoading;
        private ListSource<MemberCouponsData> source = new ListSource<MemberCouponsData>();

        public ChildVerifyCardRecord()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            btnSearch.initStyle(ButtonType.raduis32_fill);
            btnReset.initStyle(ButtonType.raduis32_line_them);
            etSearch.centerToVertical(5, 5);
            headPanel.BackColor = MxColor.Default.line_under;
            string[] titles = { "序号", "卡券名称", "会员手机号", "核销员工", "核销时间", "操作" };
            for (int i = 0; i < titles.Length; i++)
            {
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.text_2, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            listView.setAdapter(new CardVerifyRecordAdapter());
            listView.NoneImg = Resources.pic_verification_no_date;
            listView.NoneString = "暂无核销记录";
            listView.setSource(source);
            listView.Scroll += (sender, e) => { if (e.Type == ScrollEventType.EndScroll) loadMore(); };
            listView.MouseWheel += (sender, e) => { if (e.Delta < 0) loadMore(); };
            base.initUI();
        }

        /// <summary>
        /// Every visit starts again from the last seven days with no search word.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            btnReset_Click(null, null);
        }

        /// <summary>
        /// A search word looks through every date, so the range is sent empty with it.
        /// </summary>
        private void query(int index)
        {
            string search = etSearch.Text.Trim();
            bool isSearch = !string.IsNullOrEmpty(search);
            isLoading = true;
            HttpAction.queryVerifyRecord(0, 0, 0, 0, search, isSearch ? "" : dpStartTime.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                isSearch ? "" : dpEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), index, PAGE_COUNT);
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
        /// Page 1 replaces the records, a later page is appended.
        /// </summary>
        [Action(action = QUERY_RECORD)]
        public void loadRecord(VerifyRecordResult result)
        {
            isLoading = false;
            if (result == null)
            {
                return;
            }
            List<MemberCouponsData> list = new List<MemberCouponsData>();
            if (result.RecordList != null)
            {
                list.AddRange(result.RecordList);
            }
            if (result.MoreRecordList != null)
            {
                list.AddRange(result.MoreRecordList);
            }
            index = Math.Max(1, result.Index);
            totalCount = result.TotalCount;
            if (index == 1)
            {
                source.setDataList(list);
            }
            else
            {
                source.addDataList(list);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            query(1);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            dpStartTime.Value = DateTime.Now.Date.AddDays(-6);
            dpEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            etSearch.Text = "";
            query(1);
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Going back leads to the verify page this one was opened from.
        /// </summary>
        public override void close()
        {
            MxUiManage.getInstance().showChildForm<FormChild, ChildVerifyCard>();
            base.close();
        }
    }
}
