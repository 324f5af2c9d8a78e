/*
 * Builds one row of a times-card record list as a seven-column TableLayoutPanel. The constructor
 * creates and places the child controls once. onBindViewHolder stores the record and its position
 * in fields and refills every label, so one instance can be rebound to different records. The
 * stored index drives the alternating row colour in setDefaultBackColor, and the stored record is
 * what the detail button hands to CardDetailDialog. The count and unit columns switch between a
 * signed count and a signed day count, depending on IsInfinite and Type.
 */
using System;
using System.Windows.Forms;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System.Drawing;
using CashierNew.application.app.utils;
using CashierNew.application.view.dialog;

namespace CashierNew.application.view.adapter
{
    /// <summary>
    /// 记次卡计次记录列表适配器
    /// </summary>
    public class TimesCardRecordAdapter : TableLayoutPanel, AdapterInterface<model.data.TimesCardRecordData>
    {
        /// <summary>
        /// Creates every child control once and places it in its cell. Later, onBindViewHolder only
        /// restyles and refills these controls, so they must exist before any bind.
        /// </summary>
        public TimesCardRecordAdapter()
        {
            InitializeComponent();

            lbIndex = new Label();
            lbUnit = new Label();
            lbSystemType = new EllipseBorderLabel();
            lbTitle = new Label();
            lbType = new Label();
            lbTimes = new Label();
            lbCreatetime = new Label();
            btnDetail = new Button();

            // The second column holds a nested two-column panel: the auto-sized system-type badge
            // on the left and the title filling the rest.
            detailPanel = new TableLayoutPanel();
            //将当前所在列数量设为2
            detailPanel.ColumnCount = 2;
            //列的伸展类型为默认
            detailPanel.ColumnStyles.Add(new ColumnStyle());
            //列的伸展类型为按容器剩余大小的百分比
            detailPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            //将当前所在行数量设为1
            detailPanel.RowCount = 1;
            //行的伸展类型为按容器剩余大小的百分比
            detailPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            detailPanel.Margin = new Padding(0);

            detailPanel.Controls.Add(lbSystemType, 0, 0);
            detailPanel.Controls.Add(lbTitle, 1, 0);

            this.Margin = new Padding(0);
            // Rows are 54 pixels high, and the seven percentage widths below add up to 100
            // (10+30+15+10+10+15+10).
            this.Height = 54;
            //将当前所在列数量设为7
            ColumnCount = 7;
            //列的伸展类型为按容器剩余大小的百分比
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            //列的伸展类型为按容器剩余大小的百分比
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30));
            //列的伸展类型为按容器剩余大小的百分比
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            //列的伸展类型为按容器剩余大小的百分比
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            //列的伸展类型为按容器剩余大小的百分比
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            //列的伸展类型为按容器剩余大小的百分比
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            //列的伸展类型为按容器剩余大小的百分比
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));

            //将当前所在行数量设为1
            RowCount = 1;
            //行的伸展类型为按容器剩余大小的百分比
            RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            // Layout is suspended while the seven cells are added, and ResumeLayout(false) resumes
            // it without forcing an immediate layout pass.
            SuspendLayout();

            // Cell order is index, title panel, type, count, unit, time, then the detail button.
            this.Controls.Add(lbIndex, 0, 0);
            this.Controls.Add(detailPanel, 1, 0);
            this.Controls.Add(lbType, 2, 0);
            this.Controls.Add(lbTimes, 3, 0);
            this.Controls.Add(lbUnit, 4, 0);
            this.Controls.Add(lbCreatetime, 5, 0);
            this.Controls.Add(btnDetail, 6, 0);

            ResumeLayout(false);
        }
        
        /// <summary>
        /// Zero-based position from the last bind, used both for the shown number and for the
        /// stripe colour.
        /// </summary>
        private int index;
        /// <summary>
        /// Record from the last bind, read later by the detail click handler.
        /// </summary>
        private model.data.TimesCardRecordData data;
        /// <summary>
        /// 序号
        /// </summary>
        private Label lbIndex;
        /// <summary>
        /// 交易标题
        /// </summary>
        private Label lbTitle;
        /// <summary>
        /// 类型
        /// </summary>
        private Label lbType;
        /// <summary>
        /// 计次
        /// </summary>
        private Label lbTimes;
        /// <summary>
        /// 单位
        /// </summary>
        private Label lbUnit;
        /// <summary>
        /// 时间
        /// </summary>
        private Label lbCreatetime;
        /// <summary>
        /// 系统类型
        /// </summary>
        private EllipseBorderLabel lbSystemType;
        /// <summary>
        /// 详情按钮
        /// </summary>
        private Button btnDetail;

        private TableLayoutPanel detailPanel;

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Casts value to TimesCardRecordData, so a value of any other type throws
        /// InvalidCastException. The list and itemType arguments are not read, and the method
        /// returns this control itself as the row view.
        /// </summary>
        public Control onBindViewHolder(widget.MxListView<model.data.TimesCardRecordData> list, object value, int index, int itemType)
        {
            model.data.TimesCardRecordData data = (model.data.TimesCardRecordData)value;
            this.data = data;
            this.index = index;
            
            // Must come after the index field is assigned, because the stripe colour is chosen
            // from it.
            setDefaultBackColor();

            #region 序号
            lbIndex.Dock = DockStyle.Fill;
            lbIndex.Font = MxFont.Default.font_10px;
            // The shown number is one-based: index 0 displays 1.
            lbIndex.Text = (index + 1) + "";
            lbIndex.TextAlign = ContentAlignment.MiddleCenter;
            #endregion
            #region 系统类型
            lbSystemType.Dock = DockStyle.Left;
            lbSystemType.Size = new System.Drawing.Size(30, 16);
            lbSystemType.Margin = new Padding(0, (lbSystemType.Height - 16) / 2, 0, (lbSystemType.Height - 16) / 2);
            lbSystemType.Font = new Font("微软雅黑", 8);
            // Badge text comes from ApplicationConfig.get keyed by the record's SystemType, with a
            // fixed string passed as the second argument.
            lbSystemType.Text = ApplicationConfig.get(data.SystemType, "卡券");
            lbSystemType.TextAlign = ContentAlignment.MiddleCenter;
            #endregion
            #region 交易标题
            lbTitle.Dock = DockStyle.Fill;
            lbTitle.Margin = new Padding(0);
            lbTitle.Font = MxFont.Default.font_10px;
            lbTitle.Text = data.Title;
            lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            #endregion
            #region 类型
            lbType.Dock = DockStyle.Fill;
            lbType.Font = MxFont.Default.font_10px;
            lbType.Text = data.TypeText;
            lbType.TextAlign = ContentAlignment.MiddleCenter;
            #endregion
            #region 时间
            lbCreatetime.Dock = DockStyle.Fill;
            lbCreatetime.Font = MxFont.Default.font_10px;
            lbCreatetime.Text = data.CreateTime;
            lbCreatetime.TextAlign = ContentAlignment.MiddleCenter;
            #endregion
            #region 计次
            lbTimes.Dock = DockStyle.Fill;
            lbTimes.Font = MxFont.Default.font_10px;
            lbTimes.TextAlign = ContentAlignment.MiddleCenter;
            #endregion
            #region 单位
            lbUnit.Dock = DockStyle.Fill;
            lbUnit.Font = MxFont.Default.font_10px;
            lbUnit.TextAlign = ContentAlignment.MiddleCenter;
            lbUnit.Margin = new Padding(0);
            
            // When IsInfinite is 1, a consume record shows Num with its own Unit, and any other
            // type shows Day with a fixed day unit. Otherwise Num is shown with Unit, or with a
            // fixed fallback when Unit is null or empty. Status 1 gives a plus sign and any other
            // status a minus, so Status 0 with Num 3 shows "-3".
            if (data.IsInfinite == 1) {
                // Equals is called on Type itself, so a null Type throws NullReferenceException
                // here.
                if (data.Type.Equals("consume"))
                {
                    lbTimes.Text = string.Format("{0}{1}", (data.Status == 1 ? "+" : "-"), data.Num);
                    lbUnit.Text = data.Unit;
                }
                else
                {
                    lbTimes.Text = string.Format("{0}{1}", (data.Status == 1 ? "+" : "-"), data.Day);
                    lbUnit.Text = "天";
                }
            } else {
                lbTimes.Text = string.Format("{0}{1}", (data.Status == 1 ? "+" : "-"), data.Num);
                lbUnit.Text = !string.IsNullOrEmpty(data.Unit) ? data.Unit : "次";
            }
            #endregion
            #region 详情按钮
            btnDetail.Dock = DockStyle.Fill;
            btnDetail.Font = MxFont.Default.font_10px;
            btnDetail.Text = "详情";
            btnDetail.TextAlign = ContentAlignment.MiddleCenter;

            btnDetail.ForeColor = MxColor.Default.them_main;
            btnDetail.Click += new EventHandler(lbDetail_click);

            btnDetail.Cursor = Cursors.Hand;
            btnDetail.FlatStyle = FlatStyle.Flat;
            btnDetail.BackColor = System.Drawing.Color.Transparent;
            btnDetail.FlatAppearance.BorderSize = 0;
            btnDetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnDetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            #endregion

            return this;
        }
        /// <summary>
        /// Opens a new CardDetailDialog for the record from the most recent bind, passing null as
        /// the first argument of show.
        /// </summary>
        private void lbDetail_click(object sender, EventArgs e) {
            CardDetailDialog view = new CardDetailDialog();
            view.show(null, data);
        }

        /// <summary>
        /// Always reports true.
        /// </summary>
        public bool isDefaultBackColor()
        {
            return true;
        }
        public void setDefaultBackColor()
        {
            // Even indexes get color_white and odd ones line_under, so rows alternate: index 0 is
            // white and index 1 is line_under.
            this.BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }
        /// <summary>
        /// The body is empty, so selecting a row leaves its colours as they are.
        /// </summary>
        public void setSelect(bool isSelect)
        {
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base panel
        /// run its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the components container; every visible control is built in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
