using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 提取:凭提取码取出寄存商品(数量不填则全部取出),下方按时间查询提取记录,每条可重打或取消提取;
    /// 寄存页签和返回都回到 ChildSave
    /// </summary>
    public partial class ChildGet : BaseForm
    {
        public const int QUERY_RECORD = 1;
        public const int TAKE_SUCCESS = 2;

        private int index = 1;
        private int totalCount;
        private bool isLoading;
        private TabGroup pageGroup;
        private ListSource<GetRecordData> source = new ListSource<GetRecordData>();

        public ChildGet()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            pageGroup = new TabGroup();
            pageGroup.Add(tabSave).Add(tabGet);
            pageGroup.onCheckListener = delegate (object tab)
            {
                if (tab == tabSave)
                {
                    MxUiManage.getInstance().showChildForm<FormChild, ChildSave>();
                }
            };
            btnTake.initStyle(ButtonType.raduis32_fill);
            btnSearch.initStyle(ButtonType.raduis32_line_them);
            new UiParams<EditText>().Add(etCode).Add(etNum).Add(etBox).updateUI(et => et.centerToVertical(5, 5));
            headPanel.BackColor = MxColor.Default.line_under;
            string[] titles = { "序号", "商品", "数量", "会员", "手机号", "包厢号", "提取时间", "操作" };
            for (int i = 0; i < titles.Length; i++)
            {
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.text_2, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            listView.setAdapter(new GetRecordAdapter());
            listView.NoneImg = Resources.pic_list_no_date;
            listView.NoneString = "暂无提取记录";
            listView.setSource(source);
            listView.Scroll += (sender, e) => { if (e.Type == ScrollEventType.EndScroll) loadMore(); };
            listView.MouseWheel += (sender, e) => { if (e.Delta < 0) loadMore(); };
            base.initUI();
        }

        /// <summary>
        /// Every visit empties the take fields and lists today's take records.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            tabSave.Check = false;
            tabGet.Check = true;
            dpStartTime.Value = DateTime.Now.Date;
            dpEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            takeSuccess();
        }

        private void query(int index)
        {
            isLoading = true;
            HttpAction.orderRecordList(dpStartTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), dpEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), index);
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
        public void loadRecord(QueryResult<GetRecordData> result)
        {
            isLoading = false;
            if (result == null)
            {
                return;
            }
            List<GetRecordData> list = result.List ?? new List<GetRecordData>();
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

        /// <summary>
        /// A take (or its cancelling) went through: the take fields empty and the records load
        /// again from page 1.
        /// </summary>
        [Action(action = TAKE_SUCCESS)]
        public void takeSuccess()
        {
            etCode.Text = "";
            etNum.Text = "";
            etBox.Text = "";
            etCode.requestFocus();
            query(1);
        }

        /// <summary>
        /// An empty quantity takes everything left.
        /// </summary>
        private void btnTake_Click(object sender, EventArgs e)
        {
            string code = etCode.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                DialogManage.getInstance().showToast("请输入提取码");
                return;
            }
            int num;
            int.TryParse(etNum.Text, out num);
            HttpAction.getInstance().takeOrderProduct(code, num, etBox.Text.Trim());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            query(1);
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnTake_Click(null, null);
            }
        }

        /// <summary>
        /// Going back leads to the deposit list this page was opened from.
        /// </summary>
        public override void close()
        {
            MxUiManage.getInstance().showChildForm<FormChild, ChildSave>();
            base.close();
        }

        /// <summary>
        /// One take record: 打印 reprints its slip, 取消 (take records, RecordType 2) revokes the take
        /// after a confirm and then refreshes the page.
        /// </summary>
        private class GetRecordAdapter : TableLayoutPanel, AdapterInterface<GetRecordData>
        {
            private static readonly float[] WIDTHS = { 6, 20, 8, 12, 13, 10, 17, 14 };
            private int index;
            private GetRecordData data;

            public GetRecordAdapter()
            {
                Margin = new Padding(0);
                Height = 54;
                RowCount = 1;
                RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                ColumnCount = WIDTHS.Length;
                foreach (float width in WIDTHS)
                {
                    ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width));
                }
            }

            public Control onBindViewHolder(MxListView<GetRecordData> list, object value, int index, int itemType)
            {
                data = (GetRecordData)value;
                this.index = index;
                setDefaultBackColor();
                string[] texts = { (index + 1).ToString(), data.ProductName, data.OperateNum + data.Unit, data.MemberNickName, data.MemberCellphone, data.BoxName, data.CreateTime };
                SuspendLayout();
                Controls.Clear();
                for (int i = 0; i < texts.Length; i++)
                {
                    Controls.Add(new Label { Text = texts[i], Dock = DockStyle.Fill, Margin = new Padding(0), Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.text_1, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
                }
                FlowLayoutPanel operate = new FlowLayoutPanel { Dock = DockStyle.Fill, Margin = new Padding(0), Padding = new Padding(0, 14, 0, 0) };
                operate.Controls.Add(newButton("打印", delegate { PrintHelper.getInstance().printGetRecord(data); }));
                if (data.RecordType == 2)
                {
                    operate.Controls.Add(newButton("取消", delegate
                    {
                        DialogManage.getInstance().showConfirmDialog("是否确定取消提取？", delegate (bool b)
                        {
                            if (b)
                            {
                                HttpAction.getInstance().takeOrderCancle(data.Id, () => MxUiManage.getInstance().sendMessage<ChildGet>(TAKE_SUCCESS));
                            }
                        });
                    }));
                }
                Controls.Add(operate, texts.Length, 0);
                ResumeLayout(false);
                return this;
            }

            private Button newButton(string text, EventHandler click)
            {
                Button button = new Button { Text = text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(0), Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.them_main, Cursor = Cursors.Hand, FlatStyle = FlatStyle.Flat, BackColor = Color.Transparent };
                button.FlatAppearance.BorderSize = 0;
                button.FlatAppearance.MouseOverBackColor = Color.Transparent;
                button.FlatAppearance.MouseDownBackColor = Color.Transparent;
                button.Click += click;
                return button;
            }

            public void setSelect(bool isSelect)
            {
            }

            public void setDefaultBackColor()
            {
                BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
            }

            public bool isDefaultBackColor()
            {
                return true;
            }
        }
    }
}
