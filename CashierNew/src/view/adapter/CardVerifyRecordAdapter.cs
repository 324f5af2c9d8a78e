/*
 * Renders one row of a coupon verification record list as a six-column table: row number, coupon
 * title, member phone, member name, verification time and a detail button. The list view calls
 * onBindViewHolder with each record and its position, and the row keeps both in fields. The zebra
 * background from setDefaultBackColor and the dialog opened by the detail button therefore always
 * reflect the most recent bind. Layout is built once in the constructor, and binding only sets
 * styles and text.
 */
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter
{
    /// <summary>
    /// Implements the list adapter contract for MemberCouponsData; the instance itself is returned
    /// from onBindViewHolder as the control for one row.
    /// </summary>
    public class CardVerifyRecordAdapter : TableLayoutPanel, AdapterInterface<MemberCouponsData>
    {
        private Label lbIndex;
        private Label lbTitle;
        private Label lbPhone;
        private Label lbName;
        private Label lbDate;
        private Button btnDetail;

        private int index;
        private MemberCouponsData data;

        private IContainer components;

        public CardVerifyRecordAdapter()
        {
            InitializeComponent();

            lbIndex = new Label();
            lbTitle = new Label();
            lbPhone = new Label();
            lbName = new Label();
            lbDate = new Label();
            btnDetail = new Button();

            this.Margin = new Padding(0);
            this.Height = 54;
            // The six column percentages add to 100 (10+26+18+18+18+10), so the cells share the
            // full row width; ResumeLayout(false) leaves the actual layout pass to the next layout
            // event.
            ColumnCount = 6;
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 26));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            RowCount = 1;
            RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.SuspendLayout();

            this.Controls.Add(this.lbIndex, 0, 0);
            this.Controls.Add(this.lbTitle, 1, 0);
            this.Controls.Add(this.lbPhone, 2, 0);
            this.Controls.Add(this.lbName, 3, 0);
            this.Controls.Add(this.lbDate, 4, 0);
            this.Controls.Add(this.btnDetail, 5, 0);
            this.ResumeLayout(false);
        }

        public Control onBindViewHolder(MxListView<MemberCouponsData> list, object value, int index, int itemType)
        {
            data = (MemberCouponsData)value;
            this.index = index;

            setDefaultBackColor();

            // 序号
            this.lbIndex.Dock = DockStyle.Fill;
            this.lbIndex.Font = new Font("微软雅黑", 10F);
            // The shown number is one-based: position 0 displays as 1.
            this.lbIndex.Text = (index + 1).ToString();
            this.lbIndex.TextAlign = ContentAlignment.MiddleCenter;

            // 优惠券名称
            this.lbTitle.Dock = DockStyle.Fill;
            this.lbTitle.Font = new Font("微软雅黑", 10F);
            this.lbTitle.Text = data.Title;
            this.lbTitle.TextAlign = ContentAlignment.MiddleCenter;

            // 会员号
            this.lbPhone.Dock = DockStyle.Fill;
            this.lbPhone.Font = new Font("微软雅黑", 10F);
            this.lbPhone.Text = data.MemberCellphone;
            this.lbPhone.TextAlign = ContentAlignment.MiddleCenter;

            // 姓名
            this.lbName.Dock = DockStyle.Fill;
            this.lbName.Font = new Font("微软雅黑", 10F);
            this.lbName.Text = data.UserRealname;
            this.lbName.TextAlign = ContentAlignment.MiddleCenter;

            // 核销时间
            this.lbDate.Dock = DockStyle.Fill;
            this.lbDate.Font = new Font("微软雅黑", 10F);
            // CardUseTime must be a decimal string, since long.Parse throws on anything else; it
            // is scaled by 1000 (seconds to milliseconds) before long2DateTime, e.g. "1600000000"
            // becomes 1600000000000, then formatted as yyyy-MM-dd HH:mm.
            this.lbDate.Text = CommonLib.DateTimeUtil.long2DateTime(long.Parse(data.CardUseTime) * 1000).ToString("yyyy-MM-dd HH:mm");
            this.lbDate.TextAlign = ContentAlignment.MiddleCenter;

            // 详情
            btnDetail.Dock = DockStyle.Fill;
            btnDetail.Font = new Font("微软雅黑", 10F);
            btnDetail.Text = "详情";
            btnDetail.TextAlign = ContentAlignment.MiddleCenter;
            btnDetail.ForeColor = MxColor.Default.them_main;
            btnDetail.Click += lbDetail_click;
            btnDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDetail.FlatStyle = FlatStyle.Flat;
            btnDetail.BackColor = System.Drawing.Color.Transparent;
            btnDetail.FlatAppearance.BorderSize = 0;
            btnDetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnDetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;

            return this;
        }

        /// <summary>
        /// Opens a CardDetailDialog for the record held in data, that is whichever record this row
        /// was last bound to, passing null as the second argument.
        /// </summary>
        private void lbDetail_click(object sender, EventArgs e)
        {
            CardDetailDialog dialog = new CardDetailDialog();
            dialog.show(data, null);
        }

        /// <summary>
        /// Always true; setSelect has an empty body, so selection does not change this row's look.
        /// </summary>
        public bool isDefaultBackColor()
        {
            return true;
        }

        public void setDefaultBackColor()
        {
            // Even positions get color_white and odd ones line_under, e.g. index 0 gives white and
            // index 3 gives line_under; it reads the index field, so onBindViewHolder sets that
            // field before calling it.
            this.BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }

        public void setSelect(bool isSelect)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the components container that Dispose releases; every visible control is
        /// built in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
