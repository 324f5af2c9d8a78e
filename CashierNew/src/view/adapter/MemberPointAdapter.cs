/*
 * Builds one row of a member's points record list. The constructor lays out a one-row, five-column
 * table of labels, and onBindViewHolder fills it from a MemberPointData. A null value turns the
 * row into a header that shows column titles in place of record fields. The remark font shrinks
 * for long text, and rows alternate background colour by index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;

namespace CashierNew.application.view.adapter {
    class MemberPointAdapter : TableLayoutPanel, AdapterInterface<object> {
        private Label lbIndex;
        private Label lbPoint;
        private Label lbMsg;
        private Label lbCreateTime;
        private Label lbRemark;
        /// <summary>
        /// Point record from the latest bind; null while the row is the header.
        /// </summary>
        private MemberPointData data;
        private int index;

        public MemberPointAdapter() {
            this.Margin = new Padding(0);
            this.Height = 54;
            ColumnCount = 5;

            // Percent widths follow the order in which the labels are placed into row 0 below.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));//序号
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));//积分
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30));//来源
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));//操作时间
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30));//备注
            RowCount = 1;
            RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            lbIndex = new Label();
            lbPoint = new Label();
            lbMsg = new Label();
            lbCreateTime = new Label();
            lbRemark = new Label();

            this.SuspendLayout();
            Controls.Add(lbIndex, 0, 0);
            Controls.Add(lbPoint, 1, 0);
            Controls.Add(lbMsg, 2, 0);
            Controls.Add(lbCreateTime, 3, 0);
            Controls.Add(lbRemark, 4, 0);
            this.ResumeLayout(false);
        }

        public Control onBindViewHolder(MxListView<object> list, Object value, int index, int itemType) {
            // A null value selects the header texts; any other value must be a MemberPointData or
            // the cast throws InvalidCastException.
            MemberPointData data = value == null ? null : (MemberPointData)value;
            this.data = data;
            this.index = index;

            setDefaultBackColor();

            lbIndex.Dock = DockStyle.Fill;
            lbIndex.Font = MxFont.Default.font_10px;
            lbIndex.TextAlign = ContentAlignment.MiddleCenter;
            // Records are numbered from 1, so index 0 shows "1".
            lbIndex.Text = data == null ? "序号" : (index+1).ToString();

            lbPoint.Dock = DockStyle.Fill;
            lbPoint.Font = MxFont.Default.font_10px;
            lbPoint.TextAlign = ContentAlignment.MiddleCenter;
            // PointRecord is shown as the record's own text, with no number formatting applied
            // here.
            lbPoint.Text = data == null ? "积分" : data.PointRecord;

            lbMsg.Dock = DockStyle.Fill;
            lbMsg.Font = MxFont.Default.font_10px;
            lbMsg.Text = data == null ? "来源" : data.FromTypeText;
            lbMsg.TextAlign = ContentAlignment.MiddleCenter;


            lbCreateTime.Dock = DockStyle.Fill;
            lbCreateTime.Font = MxFont.Default.font_10px;
            lbCreateTime.Text = data == null ? "操作时间" : data.CreateTime;
            lbCreateTime.TextAlign = ContentAlignment.MiddleCenter;

            lbRemark.Dock = DockStyle.Fill;
            // An empty or null remark shows a fixed placeholder instead of a blank cell.
            lbRemark.Text = data == null ? "备注" : string.IsNullOrEmpty(data.Remark) ? "无" : data.Remark;
            // The font is chosen from the text set on the line above, so that text must be
            // assigned first; 35 characters get 9pt, while the header title and the placeholder
            // get 10pt.
            lbRemark.Font = new Font("微软雅黑", lbRemark.Text.Length<30?10.0f:9.0f);
            lbRemark.TextAlign = ContentAlignment.MiddleCenter;

            return this;
        }
        public bool isDefaultBackColor() {
            return true;
        }

        public void setDefaultBackColor() {
            // Even indexes get white and odd ones the line colour, and the header row is coloured
            // by its index too.
            this.BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }

        public void setSelect(bool isSelect) {
            
        }
    }
}
