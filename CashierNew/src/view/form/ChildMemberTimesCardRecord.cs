using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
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
    /// 次卡记录:会员详情里的会员(CashierPool.CUR_MEMBER)的次卡使用记录
    /// </summary>
    public partial class ChildMemberTimesCardRecord : BaseForm
    {
        public const int QUERY_RECORD = 1001;
        private const int PAGE_COUNT = 20;

        private int index = 1;

        public ChildMemberTimesCardRecord()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            new UiParams<MxButton>().Add(btnPrev).Add(btnNext).updateUI(button => button.initStyle(ButtonType.raduis32_line_them));
            headPanel.BackColor = MxColor.Default.line_under;
            string[] titles = { "序号", "名称", "类型", "计次", "单位", "时间", "操作" };
            for (int i = 0; i < titles.Length; i++)
            {
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Font = MxFont.Default.font_10px, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            listView.setAdapter(new TimesCardRecordAdapter());
            listView.NoneImg = Resources.pic_card_no_date;
            listView.NoneString = "暂无次卡记录";
            base.initUI();
        }

        protected override void initData()
        {
            base.initData();
            MemberData member = CashierPool.CUR_MEMBER;
            lbMember.Text = member == null ? "" : string.Format("会员：{0}  {1}", member.Nickname, member.Cellphone);
            queryRecord(1);
        }

        /// <summary>
        /// Only the member is filtered on; every other condition is left open.
        /// </summary>
        private void queryRecord(int index)
        {
            if (CashierPool.CUR_MEMBER == null)
            {
                DialogManage.getInstance().showToast("数据异常，请返回刷新数据再次尝试");
                return;
            }
            VerifyTimesRecord record = new VerifyTimesRecord();
            record.MemberId = CashierPool.CUR_MEMBER.MemberId;
            record.SystemType = "";
            record.StartTime = "";
            record.EndTime = "";
            record.WxCardCode = "";
            HttpAction.queryMeasuredCardRecord(record, index, PAGE_COUNT);
        }

        [Action(action = QUERY_RECORD)]
        public void loadRecord(VerifyTimesRecordResult result)
        {
            List<TimesCardRecordData> list = new List<TimesCardRecordData>();
            int totalCount = 0;
            if (result != null)
            {
                index = Math.Max(1, result.Index);
                totalCount = result.TotalCount;
                if (result.RecordList != null)
                {
                    list.AddRange(result.RecordList);
                }
            }
            listView.setSource(new ListSource<TimesCardRecordData>(list));
            int pages = Math.Max(1, (totalCount + PAGE_COUNT - 1) / PAGE_COUNT);
            lbPage.Text = string.Format("共{0}条  第{1}/{2}页", totalCount, index, pages);
            btnPrev.Enabled = index > 1;
            btnNext.Enabled = index < pages;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            queryRecord(index - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            queryRecord(index + 1);
        }

        public override void close()
        {
            MxUiManage.getInstance().showChildForm<FormChild, ChildMemberDetail>();
            base.close();
        }
    }
}
