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
    /// 会员:分页的会员列表和搜索,详情进入会员详情
    /// </summary>
    public partial class ChildMember : BaseForm
    {
        public const int QUERY_MEMBER = 1001;
        private const int PAGE_COUNT = 20;

        private int index = 1;

        public ChildMember()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            new UiParams<MxButton>().Add(btnPrev).Add(btnNext).Add(btnReset).updateUI(button => button.initStyle(ButtonType.raduis32_line_them));
            btnSearch.initStyle(ButtonType.raduis32_fill);
            headPanel.BackColor = MxColor.Default.line_under;
            string[] titles = { "序号", "姓名", "手机", "余额", "积分", "生日", "操作" };
            for (int i = 0; i < titles.Length; i++)
            {
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Font = MxFont.Default.font_10px, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            listView.setAdapter(new MemberAdapter());
            listView.NoneImg = Resources.pic_vip_no_date;
            listView.NoneString = "暂无会员";
            base.initUI();
        }

        /// <summary>
        /// The search word is kept in CashierPool.MEMBER_SEARCH_VALUE, so the list comes back as it
        /// was left; the page starts again from 1.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            // the main window checks this page's tab, which Ctrl+Tab goes on from
            MxUiManage.getInstance().sendMessage<FormMain>(FormMain.REFRESH_TAB_BUTTON, 2);
            etSearch.Text = CashierPool.MEMBER_SEARCH_VALUE;
            queryMember(1);
            etSearch.requestFocus();
        }

        private void queryMember(int index)
        {
            HttpAction.queryMember(CashierPool.MEMBER_SEARCH_VALUE, index, PAGE_COUNT);
        }

        [Action(action = QUERY_MEMBER)]
        public void loadMember(QueryMemberResult result)
        {
            List<MemberData> list = new List<MemberData>();
            int totalCount = 0;
            if (result != null)
            {
                index = Math.Max(1, result.Index);
                totalCount = result.TotalCount;
                if (result.MemberList != null)
                {
                    list.AddRange(result.MemberList);
                }
                if (result.MoreMemberList != null)
                {
                    list.AddRange(result.MoreMemberList);
                }
            }
            listView.setSource(new ListSource<MemberData>(list));
            int pages = Math.Max(1, (totalCount + PAGE_COUNT - 1) / PAGE_COUNT);
            lbPage.Text = string.Format("共{0}位会员  第{1}/{2}页", totalCount, index, pages);
            btnPrev.Enabled = index > 1;
            btnNext.Enabled = index < pages;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            CashierPool.MEMBER_SEARCH_VALUE = etSearch.Text.Trim();
            queryMember(1);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            etSearch.Text = "";
            btnSearch_Click(null, null);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            queryMember(index - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            queryMember(index + 1);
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
