using CashierNew.application.app.attribute;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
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
    /// 待处理押金:冻结中、尚未完成的预授权流水,详情里完成或撤销
    /// </summary>
    public partial class ChildAuthorization : BaseForm
    {
        public const int QUERY_TRADE = 1001;
        private const int PAGE_COUNT = 20;

        private int index = 1;

        public ChildAuthorization()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            new UiParams<MxButton>().Add(btnPrev).Add(btnNext).updateUI(button => button.initStyle(ButtonType.raduis32_line_them));
            headPanel.BackColor = MxColor.Default.line_under;
            string[] titles = { "序号", "金额", "交易单号", "支付方式", "流水号", "时间", "操作" };
            for (int i = 0; i < titles.Length; i++)
            {
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Font = MxFont.Default.font_10px, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            listView.setAdapter(new AuthorizationAdapter());
            listView.NoneImg = Resources.pic_yajin_no_date;
            listView.NoneString = "暂无待处理押金";
            base.initUI();
        }

        protected override void initData()
        {
            base.initData();
            queryTrade(1);
        }

        /// <summary>
        /// Pending deposits: pre-authorisations (posType 2) still frozen (OPERATE_SUCCESS) with no
        /// completion linked yet (relevancePosType 0), of any date.
        /// </summary>
        private void queryTrade(int index)
        {
            HttpAction.queryMainTrade("", "", "", new List<object>(), new List<object> { "OPERATE_SUCCESS" }, new List<object> { "2" }, "", "", index, PAGE_COUNT, null, "", 0);
        }

        [Action(action = QUERY_TRADE)]
        public void loadTrade(QueryTradeListResult result)
        {
            List<TradeData> list = new List<TradeData>();
            int totalCount = 0;
            if (result != null)
            {
                index = Math.Max(1, result.Index);
                totalCount = result.TotalCount;
                if (result.TradeList != null)
                {
                    list.AddRange(result.TradeList);
                }
                if (result.MoreTradeList != null)
                {
                    list.AddRange(result.MoreTradeList);
                }
            }
            listView.setSource(new ListSource<TradeData>(list));
            int pages = Math.Max(1, (totalCount + PAGE_COUNT - 1) / PAGE_COUNT);
            lbPage.Text = string.Format("共{0}笔  第{1}/{2}页", totalCount, index, pages);
            btnPrev.Enabled = index > 1;
            btnNext.Enabled = index < pages;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            queryTrade(index - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            queryTrade(index + 1);
        }
    }
}
