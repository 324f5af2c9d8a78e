using CashierNew.application.app.attribute;
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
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
    /// 交班记录:按交班时间和员工查询本款台的交班记录,滚动到底加载下一页;详情打开交班详情
    /// (HandOverRecordAdapter),返回回到交班
    /// </summary>
    public partial class ChildHandOverRecord : BaseForm
    {
        public const int QUERY_RECORD = 1001;
        private const int PAGE_COUNT = 20;

        private int index = 1;
        private int totalCount;
        private bool isLoading;
        private List<long> userIds = new List<long>();
        private ListSource<SettleRecordData> source = new ListSource<SettleRecordData>();

        public ChildHandOverRecord()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            btnSearch.initStyle(ButtonType.raduis32_fill);
            btnReset.initStyle(ButtonType.raduis32_line_them);
            btnStaff.ForeColor = MxColor.Default.them_2;
            headPanel.BackColor = MxColor.Default.line_under;
            string[] titles = { "序号", "开始时间", "结束时间", "交班人", "金额", "操作" };
            for (int i = 0; i < titles.Length; i++)
            {
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.text_2, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            listView.setAdapter(new HandOverRecordAdapter());
            listView.NoneImg = Resources.pic_list_no_date;
            listView.NoneString = "暂无交班记录";
            listView.setSource(source);
            listView.Scroll += (sender, e) => { if (e.Type == ScrollEventType.EndScroll) loadMore(); };
            listView.MouseWheel += (sender, e) => { if (e.Delta < 0) loadMore(); };
            base.initUI();
        }

        /// <summary>
        /// Coming back from a record's detail (CashierPool.isBackSettleRecord) keeps the filters and
        /// the records already loaded; any other visit starts again from the last seven days, all staff.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            if (CashierPool.isBackSettleRecord)
            {
                CashierPool.isBackSettleRecord = false;
                return;
            }
            btnReset_Click(null, null);
        }

        private void query(int index)
        {
            isLoading = true;
            HttpAction.queryDutyRecord(dpStartTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), dpEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                MainController.getInstance().getCashDeskCodeId(), userIds, index, PAGE_COUNT);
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
        public void loadRecord(SettleRecordResult result)
        {
            isLoading = false;
            if (result == null)
            {
                return;
            }
            List<SettleRecordData> list = new List<SettleRecordData>();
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
            userIds.Clear();
            btnStaff.Text = "员工";
            query(1);
        }

        private void btnStaff_Click(object sender, EventArgs e)
        {
            ChooseStaffDialog dialog = new ChooseStaffDialog();
            dialog.listener += delegate
            {
                btnStaff.Text = userIds.Count > 0 ? string.Format("员工({0})", userIds.Count) : "员工";
                query(1);
            };
            dialog.show(userIds, true);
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
        /// Going back leads to the hand-over page this one was opened from.
        /// </summary>
        public override void close()
        {
            MxUiManage.getInstance().showChildForm<FormChild, ChildHandOver>();
            base.close();
        }
    }
}
