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
    /// 核销:卡券码核销卡券,次卡码查出次卡后在 TimesCardVerifyDialog 中核销;下方是所选种类的核销记录,
    /// 滚动到底加载下一页
    /// </summary>
    public partial class ChildVerifyCard : BaseForm
    {
        /// <summary>
        /// Action ids that route results and events to the handlers below.
        /// </summary>
        public const int QUERY_COUPON_RECORD = 1001;
        public const int QUERY_TIMES_RECORD = 1002;
        public const int VERIFY_COUPON_SUCCESS = 1003;
        public const int VERIFY_TIMES_SUCCESS = 1004;
        /// <summary>
        /// Page size for both record kinds.
        /// </summary>
        private const int PAGE_COUNT = 20;

        private TabGroup tabGroup;
        private bool isTimesCard;
        /// <summary>
        /// Set by query and cleared only by the record handlers. While set, scrolling asks for
        /// nothing more.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Index of the last loaded page, 1-based.
        /// </summary>
        private int couponIndex = 1;
        private int couponTotal;
        private int timesIndex = 1;
        private int timesTotal;
        private ListSource<MemberCouponsData> couponSource = new ListSource<MemberCouponsData>();
        private ListSource<TimesCardRecordData> timesSource = new ListSource<TimesCardRecordData>();

        public ChildVerifyCard()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            tabGroup = new TabGroup();
            tabGroup.Add(tabCoupon).Add(tabTimes);
            tabGroup.onCheckListener = delegate (object tab)
            {
                // Choosing a tab reloads page 1 of that kind's records.
                selectTab(tab == tabTimes);
            };
            btnVerify.initStyle(ButtonType.raduis32_fill);
            btnMore.initStyle(ButtonType.transparent_them_font);
            btnMore.ForeColor = MxColor.Default.them_2;
            etCode.centerToVertical(5, 5);
            lbRecord.ForeColor = MxColor.Default.text_1;
            addHead(couponHead, "序号", "卡券名称", "会员手机号", "核销员工", "核销时间", "操作");
            addHead(timesHead, "序号", "次卡名称", "类型", "次数", "单位", "时间", "操作");
            couponList.setAdapter(new CardVerifyRecordAdapter());
            couponList.NoneImg = Resources.pic_verification_no_date;
            couponList.NoneString = "暂无核销记录";
            couponList.setSource(couponSource);
            timesList.setAdapter(new TimesCardRecordAdapter());
            timesList.NoneImg = Resources.pic_verification_no_date;
            timesList.NoneString = "暂无核销记录";
            timesList.setSource(timesSource);
            foreach (ScrollableControl list in new ScrollableControl[] { couponList, timesList })
            {
                // The end of a scroll and a downward wheel turn (negative Delta) both try the next
                // page. loadMore decides whether to load.
                list.Scroll += (sender, e) => { if (e.Type == ScrollEventType.EndScroll) loadMore(); };
                list.MouseWheel += (sender, e) => { if (e.Delta < 0) loadMore(); };
            }
            base.initUI();
        }

        private void addHead(TableLayoutPanel head, params string[] titles)
        {
            head.BackColor = MxColor.Default.line_under;
            for (int i = 0; i < titles.Length; i++)
            {
                head.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Margin = new Padding(0), Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.text_2, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
        }

        /// <summary>
        /// Each visit keeps the kind last chosen, empties the code box and loads page 1 of its records.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            selectTab(isTimesCard);
        }

        /// <summary>
        /// 卡券 (times false) or 次卡 (true): the code box, the records shown and 全部记录 (coupons only)
        /// follow the kind.
        /// </summary>
        private void selectTab(bool times)
        {
            isTimesCard = times;
            tabCoupon.Check = !times;
            tabTimes.Check = times;
            couponHead.Visible = !times;
            couponList.Visible = !times;
            timesHead.Visible = times;
            timesList.Visible = times;
            btnMore.Visible = !times;
            lbRecord.Text = times ? "次卡核销记录" : "卡券核销记录";
            etCode.HintText = times ? "请输入或扫描次卡码" : "请输入或扫描券码";
            // The code is cleared on each switch, so a code for one kind is never sent as the
            // other.
            etCode.Text = "";
            etCode.requestFocus();
            query(1);
        }

        private void query(int index)
        {
            isLoading = true;
            if (isTimesCard)
            {
                HttpAction.queryMeasuredCardRecord(null, index, PAGE_COUNT);
            }
            else
            {
                HttpAction.queryVerifyRecord(0, 0, 0, 0, "", "", "", index, PAGE_COUNT);
            }
        }

        /// <summary>
        /// Scrolled to the bottom: the next page, while fewer records are shown than TotalCount.
        /// </summary>
        private void loadMore()
        {
            ScrollableControl list = isTimesCard ? (ScrollableControl)timesList : couponList;
            // AutoScrollPosition.Y is 0 or negative, so the left side is the bottom of the view in
            // content coordinates. With a client height of 400 scrolled by 600, 400 + 600 = 1000
            // reaches content 1000, which counts as the bottom. Without a scrollbar nothing loads.
            if (isLoading || !list.VerticalScroll.Visible || list.ClientSize.Height - list.AutoScrollPosition.Y < list.DisplayRectangle.Height)
            {
                return;
            }
            // Asks for more only while fewer records are shown than the server's TotalCount.
            if (isTimesCard ? timesSource.getDataList().Count < timesTotal : couponSource.getDataList().Count < couponTotal)
            {
                // The page after the last one loaded for the shown kind.
                query((isTimesCard ? timesIndex : couponIndex) + 1);
            }
        }

        /// <summary>
        /// Page 1 replaces the coupon records, a later page is appended.
        /// </summary>
        [Action(action = QUERY_COUPON_RECORD)]
        public void loadCouponRecord(VerifyRecordResult result)
        {
            // Cleared before the null check, so an empty result still lets scrolling load again.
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
            // MoreRecordList follows RecordList within the same page.
            if (result.MoreRecordList != null)
            {
                list.AddRange(result.MoreRecordList);
            }
            // An Index below 1 counts as page 1, so the list is replaced rather than appended.
            couponIndex = Math.Max(1, result.Index);
            couponTotal = result.TotalCount;
            if (couponIndex == 1)
            {
                couponSource.setDataList(list);
            }
            else
            {
                couponSource.addDataList(list);
            }
        }

        [Action(action = QUERY_TIMES_RECORD)]
        public void loadTimesRecord(VerifyTimesRecordResult result)
        {
            isLoading = false;
            if (result == null)
            {
                return;
            }
            // A missing list counts as an empty page.
            List<TimesCardRecordData> list = result.RecordList ?? new List<TimesCardRecordData>();
            timesIndex = Math.Max(1, result.Index);
            timesTotal = result.TotalCount;
            if (timesIndex == 1)
            {
                timesSource.setDataList(list);
            }
            else
            {
                timesSource.addDataList(list);
            }
        }

        /// <summary>
        /// A coupon was redeemed (here or from CardDetailDialog): the code box empties and, while the
        /// coupon records show, they load again from page 1.
        /// </summary>
        [Action(action = VERIFY_COUPON_SUCCESS)]
        public void verifyCouponSuccess()
        {
            etCode.Text = "";
            // The times tab is not reloaded here. Choosing it later loads page 1 anyway.
            if (!isTimesCard)
            {
                query(1);
            }
        }

        [Action(action = VERIFY_TIMES_SUCCESS)]
        public void verifyTimesSuccess()
        {
            etCode.Text = "";
            if (isTimesCard)
            {
                query(1);
            }
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            // A code of only spaces counts as empty.
            string code = etCode.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                DialogManage.getInstance().showToast(isTimesCard ? "请输入次卡码" : "请输入券码");
                return;
            }
            if (isTimesCard)
            {
                // 次卡 are only looked up here. Redeeming them happens after the lookup.
                HttpAction.getInstance().findMeasuredCard(code);
            }
            else
            {
                HttpAction.getInstance().verifyCard(code, "wx");
            }
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            MxUiManage.getInstance().showChildForm<FormChild, ChildVerifyCardRecord>();
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            // Enter redeems the code like the button, for either kind.
            if (keycode == Keys.Return)
            {
                btnVerify_Click(null, null);
            }
        }
    }
}
