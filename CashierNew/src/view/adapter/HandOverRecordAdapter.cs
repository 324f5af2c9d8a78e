/*
 * Shows one SettleRecordData record as a six-column table row in an MxListView. The constructor
 * creates the six child controls once and fixes their cells. onBindViewHolder then fills those
 * controls from the bound record and its row index and sets an alternating background. Clicking
 * the detail button puts the record into the shared CashierPool and asks MxUiManage to open
 * ChildHandOver inside FormChild.
 */
using CashierNew.application.model.data;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Windows.Forms;
namespace CashierNew.application.view.adapter
{
    /// <summary>
    /// 统计数据项
    /// </summary>
    public class HandOverRecordAdapter : TableLayoutPanel, AdapterInterface<SettleRecordData>
    {
        /// <summary>
        /// Zero-based row position. setDefaultBackColor picks the stripe color from it, so it must
        /// be set before that call.
        /// </summary>
        private int index;
        private SettleRecordData data;

        private Label lbIndex;
        private Label lbStartTime;
        private Label lbEndTime;
        private Label lbNickName;
        private Label lbAmount;
        private Button btnDetail;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The column widths are percentages that sum to 100 (10+20+20+20+15+15), one per child
        /// control. The single row fills the 54-pixel height.
        /// </summary>
        public HandOverRecordAdapter()
        {
            InitializeComponent();
            Margin = new Padding(0);
            Height = 54;
            ColumnCount = 6;
            RowCount = 1;
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            #region 列表
            // The controls are created and placed only here, and onBindViewHolder only
            // reconfigures them. Rebinding therefore changes their content without adding new
            // children to the panel.
            this.lbIndex = new System.Windows.Forms.Label();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.lbEndTime = new System.Windows.Forms.Label();
            this.lbNickName = new System.Windows.Forms.Label();
            this.lbAmount = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.SuspendLayout();


            this.Controls.Add(this.lbIndex, 0, 0);
            this.Controls.Add(this.lbStartTime, 1, 0);
            this.Controls.Add(this.lbEndTime, 2, 0);
            this.Controls.Add(this.lbNickName, 3, 0);
            this.Controls.Add(this.lbAmount, 4, 0);
            this.Controls.Add(this.btnDetail, 5, 0);
            this.ResumeLayout(false);
            #endregion
        }

        public Control onBindViewHolder(MxListView<SettleRecordData> list, Object value, int index, int itemType)
        {
            this.data = (SettleRecordData)value;
            // The index is stored before setDefaultBackColor runs, because the stripe color is
            // computed from this field.
            this.index = index;
            setDefaultBackColor();

            this.lbIndex.Dock = DockStyle.Fill;
            this.lbIndex.Font = new System.Drawing.Font("微软雅黑", 10F);
            // The displayed number is one-based: index 0 shows 1, and index 9 shows 10.
            this.lbIndex.Text = (index + 1).ToString();
            this.lbIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbStartTime.Dock = DockStyle.Fill;
            this.lbStartTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            // Times are cut to their first 16 characters. A 19-character value keeps characters 0
            // to 15, and a value shorter than 16 characters is shown whole.
            this.lbStartTime.Text = this.data.StartTime.Length<16? this.data.StartTime: this.data.StartTime.Substring(0,16);
            this.lbStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbEndTime.Dock = DockStyle.Fill;
            this.lbEndTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbEndTime.Text = this.data.EndTime.Length < 16 ? this.data.EndTime : this.data.EndTime.Substring(0, 16);
            this.lbEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbNickName.Dock = DockStyle.Fill;
            this.lbNickName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbNickName.Text = this.data.Realname;
            this.lbNickName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbAmount.Dock = DockStyle.Fill;
            this.lbAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            // Falls back to zero when StatInfo, StatInfo.Data or SumInfo is null. Otherwise Amount
            // is written after the currency sign through string interpolation.
            this.lbAmount.Text ="￥0.00";
            if(data.StatInfo!=null&& data.StatInfo.Data != null && data.StatInfo.Data.SumInfo != null)
            {
                this.lbAmount.Text = $"￥{this.data.StatInfo.Data.SumInfo.Amount}";
            }
            this.lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDetail.AutoSize = true;
            this.btnDetail.Dock = DockStyle.Fill;
            this.btnDetail.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDetail.Name = "label12";
            this.btnDetail.TabIndex = 7;
            this.btnDetail.Text = "详情";
            this.btnDetail.Margin = new Padding(0);
            this.btnDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDetail.ForeColor = MxColor.Default.them_main;
            this.btnDetail.Click += lbDetail_click;
            this.btnDetail.Cursor = Cursors.Hand;
            this.btnDetail.FlatStyle = FlatStyle.Flat;
            this.btnDetail.BackColor = System.Drawing.Color.Transparent;
            this.btnDetail.FlatAppearance.BorderSize = 0;
            this.btnDetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;

            return this;
        }

        private void lbDetail_click(object sender, EventArgs e)
        {
            // The record is stored in the shared static CashierPool field before the child form is
            // requested, so the field holds this row's data when the form opens.
            model.CashierPool.curSettleRecordData = this.data;
            app.manage.MxUiManage.getInstance().showChildForm<FormChild, ChildHandOver>();
        }

        public bool isDefaultBackColor()
        {
            return true;
        }

        public void setDefaultBackColor()
        {
            // Stripes the rows: even indexes (0, 2, 4…) get color_white and odd indexes (1, 3, 5…)
            // get line_under.
            this.BackColor = (index % 2 == 0) ? MxColor.Default.color_white : MxColor.Default.line_under;
           }

        public void setSelect(bool isSelect)
        {

        }

        /// <summary>
        /// Disposes the container created in InitializeComponent, then the base panel disposes
        /// itself and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
