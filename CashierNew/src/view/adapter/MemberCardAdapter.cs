/*
 * Builds one row of a member's coupon card list. The constructor lays out a one-row, six-column
 * table of five labels and a button, and onBindViewHolder fills it from a MemberCouponsData. A
 * null value makes the row a header that shows column titles, including the button's caption, and
 * leaves the button without a click action. For a record row, clicking the button opens a
 * CardDetailDialog for the bound coupon data. Rows alternate background colour by their list
 * index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CashierNew.application.view.dialog;

namespace CashierNew.application.view.adapter {
    class MemberCardAdapter : TableLayoutPanel, AdapterInterface<object> {
        private Label lbIndex;
        private Label lbCouponText;
        private Label lbMsg;
        private Label lbType;
        private Label lbCreateTime;
        private Button btnDetail;
        /// <summary>
        /// Coupon from the latest bind; null when the row is the header, and read by the click
        /// handler.
        /// </summary>
        private MemberCouponsData data;
        private int index;

        public MemberCardAdapter() {
            //  表格设置
            this.Margin = new Padding(0);
            this.Height = 54;
            ColumnCount = 6;

            // Percent widths follow the order in which the controls are placed into row 0 below.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8));//序号
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));//优惠内容
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));//标题
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12));//类型
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));//有效期
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));//操作

            RowCount = 1;
            RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            lbIndex = new Label();
            lbCouponText = new Label();
            lbMsg = new Label();
            lbType = new Label();
            lbCreateTime = new Label();
            btnDetail = new Button();

            this.SuspendLayout();
            Controls.Add(lbIndex, 0, 0);
            Controls.Add(lbCouponText, 1, 0);
            Controls.Add(lbMsg, 2, 0);
            Controls.Add(lbType, 3, 0);
            Controls.Add(lbCreateTime, 4, 0);
            Controls.Add(btnDetail, 5, 0);
            this.ResumeLayout(false);
        }

        public Control onBindViewHolder(MxListView<object> list, Object value, int index, int itemType) {
            // A null value selects the header texts; any other value must be a MemberCouponsData
            // or the cast throws InvalidCastException.
            MemberCouponsData data = value == null ? null : (MemberCouponsData)value;
            this.data = data;
            this.index = index;

            setDefaultBackColor();


            lbIndex.Dock = DockStyle.Fill;
            lbIndex.Font = MxFont.Default.font_10px;
            lbIndex.TextAlign = ContentAlignment.MiddleCenter;
            // Records are numbered from 1, so index 0 shows "1".
            lbIndex.Text = data == null ? "序号" : (index+1).ToString();

            lbCouponText.Dock = DockStyle.Fill;
            lbCouponText.Font = MxFont.Default.font_10px;
            lbCouponText.TextAlign = ContentAlignment.MiddleCenter;
            lbCouponText.Text = data == null ? "优惠内容" : data.CouponText;

            lbMsg.Dock = DockStyle.Fill;
            lbMsg.Font = MxFont.Default.font_10px;
            lbMsg.TextAlign = ContentAlignment.MiddleCenter;
            lbMsg.Text = data == null ? "标题" : data.Title;

            lbType.Dock = DockStyle.Fill;
            lbType.Font = MxFont.Default.font_10px;
            lbType.TextAlign = ContentAlignment.MiddleCenter;
            lbType.Text = data == null ? "类型" : data.CardTypeText;

            lbCreateTime.Dock = DockStyle.Fill;
            lbCreateTime.Font = MxFont.Default.font_10px;
            lbCreateTime.TextAlign = ContentAlignment.MiddleCenter;
            lbCreateTime.Text = data == null ? "有效期" : data.EffectiveTime;

            btnDetail.Dock = DockStyle.Fill;
            btnDetail.Font = MxFont.Default.font_10px;
            // In the header, the button cell holds the column title for the actions column rather
            // than an action.
            btnDetail.Text = data == null ? "操作" : "详情";
            btnDetail.TextAlign = ContentAlignment.MiddleCenter;
            btnDetail.Margin=new Padding(0);

            // The theme colour, the hand cursor and the click handler are applied only to record
            // rows, so clicking the header's button does nothing.
            if (data != null)
            {
                btnDetail.ForeColor = MxColor.Default.them_main;
                btnDetail.Click += lbDetail_click;
                btnDetail.Cursor = Cursors.Hand;
            }

            // Flat, borderless, transparent styling, also for hover and press, is applied to
            // header and record rows alike, so the button draws like plain text over the row's
            // background.
            btnDetail.FlatStyle = FlatStyle.Flat;
            btnDetail.BackColor = Color.Transparent;
            btnDetail.FlatAppearance.BorderSize = 0;
            btnDetail.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnDetail.FlatAppearance.MouseDownBackColor = Color.Transparent;
            
            return this;
        }

        private void lbDetail_click(object sender, EventArgs e) {
            // A new dialog is created for each click and shown with the bound coupon and a null
            // second argument.
            CardDetailDialog card = new CardDetailDialog();
            card.show(data, null);
        }
        /// <summary>
        /// Always reports true, so the row never claims a non-default background.
        /// </summary>
        public bool isDefaultBackColor() {
            return true;
        }

        public void setDefaultBackColor() {
            // Even indexes get white and odd ones the line colour, so index 1 is line_under.
            this.BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }

        public void setSelect(bool isSelect) {

        }
    }
}
