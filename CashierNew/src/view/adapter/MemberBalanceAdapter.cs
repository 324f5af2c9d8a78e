/*
 * Builds one row of a member's balance record list. The constructor lays out a one-row,
 * seven-column table of labels, and onBindViewHolder fills it from a WalletRecordData. A null
 * value turns the row into the header, with each cell showing its column title instead of record
 * data, so this one adapter draws both the header and the records. Amounts are shown as a signed
 * total plus a base/gift breakdown, and rows alternate background by index.
 */
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter {
    class MemberBalanceAdapter : TableLayoutPanel, AdapterInterface<object> {
        private Label lbIndex;
        private Label lbMsg;
        private Label lbShop;
        private Label lbCreateTime;
        private Label lbAmount;
        private Label lbAmountDetail;
        private Label lbRemark;
        /// <summary>
        /// Record from the latest bind; null while the row is acting as the header.
        /// </summary>
        private WalletRecordData data;
        private int index;

        public MemberBalanceAdapter() {
            this.Margin = new Padding(0);
            this.Height = 54;
            ColumnCount = 7;

            // Percent widths follow the order in which the labels are placed into row 0 below.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6));//序号
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12));//类型
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));//门店
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12));//余额
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));//余额构成
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));//时间
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));//备注

            RowCount = 1;
            RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            lbIndex = new Label();
            lbMsg = new Label();
            lbShop = new Label();
            lbAmount = new Label();
            lbAmountDetail = new Label();
            lbCreateTime = new Label();
            lbRemark = new Label();

            this.SuspendLayout();
            Controls.Add(lbIndex, 0, 0);
            Controls.Add(lbMsg, 1, 0);
            Controls.Add(lbShop, 2, 0);
            Controls.Add(lbAmount, 3, 0);
            Controls.Add(lbAmountDetail, 4, 0);
            Controls.Add(lbCreateTime, 5, 0);
            Controls.Add(lbRemark, 6, 0);
            this.ResumeLayout(false);
        }

        public Control onBindViewHolder(MxListView<object> list, Object value, int index, int itemType) {
            // A null value stays null and selects the header texts below; any other value must be
            // a WalletRecordData or the cast throws InvalidCastException.
            WalletRecordData data = value == null ? null : (WalletRecordData)value;
            this.data = data;
            this.index = index;

            setDefaultBackColor();

            lbIndex.Dock = DockStyle.Fill;
            lbIndex.Font = new Font("微软雅黑", 10);
            lbIndex.TextAlign = ContentAlignment.MiddleCenter;
            // The header shows a column title, and records are numbered from 1, so index 2 shows
            // "3".
            lbIndex.Text = data == null ? "序号" : (index+1).ToString();
            lbIndex.Margin = new Padding(0);

            lbMsg.Dock = DockStyle.Fill;
            lbMsg.Font = new Font("微软雅黑", 10);
            lbMsg.TextAlign = ContentAlignment.MiddleCenter;
            lbMsg.Text = data == null ? "来源" : data.FromTypeText;

            lbShop.Dock = DockStyle.Fill;
            lbShop.TextAlign = ContentAlignment.MiddleCenter;
            lbShop.Text = data == null ? "来源门店" : data.ShopName;
            // The font drops to 9pt unless this is the header or the shop name has at most 20
            // characters; a 25-character name gets 9pt, and a null name also gets 9pt because the
            // null-conditional comparison is false.
            lbShop.Font = new Font("微软雅黑", data == null || data.ShopName?.Length <= 20 ? 10.0f : 9.0f);

            lbAmount.Dock = DockStyle.Fill;
            lbAmount.Font = new Font("微软雅黑", 10);
            lbAmount.TextAlign = ContentAlignment.MiddleCenter;
            // RecordType 1 gets "+" and any other type "-", followed by the sum of base and gift
            // cash; for example, type 2 with base 100 and gift 20 shows "-￥" followed by 120 as
            // formatted by decimal2String.
            lbAmount.Text = data == null ? "总金额" : $"{(data.RecordType == 1 ? "+" : "-")}￥{DecimalUtil.decimal2String(data.BaseCash + data.GitfCash)}";
            lbAmount.Margin = new Padding(0);


            lbAmountDetail.Dock = DockStyle.Fill;
            lbAmountDetail.Font = new Font("微软雅黑", 10);
            lbAmountDetail.TextAlign = ContentAlignment.MiddleCenter;
            // Base and gift are formatted separately as "￥base/￥gift"; the total column is their
            // sum.
            lbAmountDetail.Text = data == null ? "基础金额/赠送金额" : $"￥{DecimalUtil.decimal2String(data.BaseCash)}/￥{DecimalUtil.decimal2String(data.GitfCash)}";

            lbCreateTime.Dock = DockStyle.Fill;
            lbCreateTime.Font = new Font("微软雅黑", 10);
            lbCreateTime.TextAlign = ContentAlignment.MiddleCenter;
            lbCreateTime.Text = data == null ? "操作时间" : data.CreateTime;

            lbRemark.Dock = DockStyle.Fill;
            lbRemark.Font = new Font("微软雅黑", 10);
            lbRemark.TextAlign = ContentAlignment.MiddleCenter;
            // An empty or null remark shows a fixed placeholder instead of a blank cell.
            lbRemark.Text = data == null ? "备注" : string.IsNullOrEmpty(data.Remark) ? "无" : data.Remark;

            return this;
        }
        public bool isDefaultBackColor() {
            return true;
        }

        public void setDefaultBackColor() {
            // The header row is coloured by its index too, the same as any record row.
            this.BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }

        public void setSelect(bool isSelect) {
            
        }
    }
}
