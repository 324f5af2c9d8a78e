/*
 * Renders one trade as a single row of an eight-column table for an MxListView. The constructor
 * fixes the row height and the percentage column widths. onBindViewHolder then builds new labels
 * and a detail button from the TradeData, places them in columns 0 to 7 and returns the panel
 * itself as the row control. Clicking the button opens a refund detail dialog for Type 2 trades
 * and otherwise asks HttpAction for the trade detail. Row backgrounds alternate by index.
 */
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter
{
    class TradeAdapter : TableLayoutPanel, AdapterInterface<TradeData>
    {
        private Label lbIndex;
        private Label lbStatus;
        private Label lbAmount;
        private Label lbPayType;
        private Label lbModel;
        private Label lbPayCode;
        private Label lbTime;
        private Button btnDetail;

        /// <summary>
        /// Both are captured on each bind; the click handler and setDefaultBackColor read them
        /// later.
        /// </summary>
        private int index;
        private TradeData data;

        public TradeAdapter()
        {
            Margin = new System.Windows.Forms.Padding(0);
            Height = 54;

            // The eight percentage widths below sum to 100 (6+20+12+12+12+12+20+6), one for each
            // of the eight controls added in onBindViewHolder.
            ColumnCount = 8;
            RowCount = 1;

            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6));//序号
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));//状态
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12));//支付总金额
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12));//支付方式
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12));//业务模块
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12));//支付人
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));//时间
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6));//详情

            RowStyles.Add(new RowStyle(SizeType.Percent, 100F)); //第1行
        }

        /// <summary>
        /// Casts value to TradeData with no type check, so any other type throws
        /// InvalidCastException. data and index are stored first because setDefaultBackColor and
        /// the click handler read them. Fresh controls are then created for this bind, and the
        /// panel itself is returned as the row.
        /// </summary>
        public Control onBindViewHolder(MxListView<TradeData> list, object value, int index, int itemType)
        {
            TradeData data = (TradeData)value;

            this.data = data;
            this.index = index;

            // Must come after index is assigned, because the colour depends on whether index is
            // even or odd.
            setDefaultBackColor();

            lbIndex = new Label();
            lbStatus = new Label();
            lbAmount = new Label();
            lbPayType = new Label();
            lbModel = new Label();
            lbPayCode = new Label();
            lbTime = new Label();
            btnDetail = new Button();

            // 
            // lbIndex
            // 
            lbIndex.AutoSize = true;
            lbIndex.Dock = DockStyle.Fill;
            lbIndex.Font = MxFont.Default.font_10px;
            lbIndex.Name = "label2";
            lbIndex.TabIndex = 0;
            // Numbering shown to the user is one-based: index 0 shows "1".
            lbIndex.Text = (index + 1) + "";
            lbIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbStatus
            // 
            lbStatus.AutoSize = true;
            lbStatus.Dock = DockStyle.Fill;
            lbStatus.Font = MxFont.Default.font_10px;
            lbStatus.Name = "label5";
            lbStatus.TabIndex = 1;
            lbStatus.Text = data.PayStatusText;
            lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAmount
            // 
            lbAmount.AutoSize = true;
            lbAmount.Dock = DockStyle.Fill;
            lbAmount.Font = MxFont.Default.font_10px;
            lbAmount.Name = "label7";
            lbAmount.TabIndex = 2;
            lbAmount.Text = DecimalUtil.decimal2String(data.IncomeAmount);
            lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPayType
            // 
            lbPayType.AutoSize = true;
            lbPayType.Cursor = System.Windows.Forms.Cursors.Default;
            lbPayType.Dock = DockStyle.Fill;
            lbPayType.FlatStyle = FlatStyle.Flat;
            lbPayType.Font = MxFont.Default.font_10px;
            lbPayType.Name = "label8";
            lbPayType.TabIndex = 3;
            lbPayType.Text = data.getPayTypeText(true);
            lbPayType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbModel
            // 
            lbModel.AutoSize = true;
            lbModel.Dock = DockStyle.Fill;
            lbModel.Font = MxFont.Default.font_10px;
            lbModel.Name = "label9";
            lbModel.TabIndex = 4;
            lbModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The module text comes from ApplicationConfig keyed by data.Module. Type 2 marks a
            // refund, so the refund tag is appended; for example, module text "A" becomes "A[退款]".
            string moduleText = ApplicationConfig.get<string>(data.Module, "");
            if(data.Type == 2)
            {
                moduleText = string.Format("{0}{1}", moduleText, "[退款]");
            }
            lbModel.Text = moduleText;
            // 
            // lbPayCode
            // 
            lbPayCode.AutoSize = true;
            lbPayCode.Dock = DockStyle.Fill;
            lbPayCode.Font = MxFont.Default.font_10px;
            lbPayCode.Name = "label10";
            lbPayCode.TabIndex = 5;
            lbPayCode.Text = data.Realname;
            lbPayCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTime
            // 
            lbTime.AutoSize = true;
            lbTime.Dock = DockStyle.Fill;
            lbTime.Font = MxFont.Default.font_10px;
            lbTime.Name = "label11";
            lbTime.TabIndex = 6;
            lbTime.Text = data.CreateTime;
            lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDetail
            // 
            btnDetail.AutoSize = true;
            btnDetail.Dock = DockStyle.Fill;
            btnDetail.Font = MxFont.Default.font_10px;
            btnDetail.Name = "label12";
            btnDetail.TabIndex = 7;
            btnDetail.Text = "详情";
            btnDetail.Margin = new System.Windows.Forms.Padding(0);
            btnDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDetail.ForeColor = MxColor.Default.them_main;
            // The handler reads this.data when clicked, so it acts on the trade from the most
            // recent bind.
            btnDetail.Click += new EventHandler(lbDetail_click);
            //以下样式
            btnDetail.Cursor = Cursors.Hand;
            btnDetail.FlatStyle = FlatStyle.Flat;
            btnDetail.BackColor = System.Drawing.Color.Transparent;
            btnDetail.FlatAppearance.BorderSize = 0;
            btnDetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnDetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;

            // SuspendLayout and ResumeLayout(false) group the eight additions so they are laid out
            // together at the next layout request. Each control goes to its own column in row 0.
            SuspendLayout();
            Controls.Add(this.lbIndex, 0, 0);
            Controls.Add(this.lbStatus, 1, 0);
            Controls.Add(this.lbAmount, 2, 0);
            Controls.Add(this.lbPayType, 3, 0);
            Controls.Add(this.lbModel, 4, 0);
            Controls.Add(this.lbPayCode, 5, 0);
            Controls.Add(this.lbTime, 6, 0);
            Controls.Add(this.btnDetail, 7, 0);
            ResumeLayout(false);

            return this;
        }

        /// <summary>
        /// Type 2 trades open a RefundDetailDialog with the whole TradeData. All others request the
        /// detail by TradeId through HttpAction, passing a loading message and the argument 2.
        /// </summary>
        private void lbDetail_click(object sender, EventArgs e)
        {
            if (data.Type == 2)
            {
                RefundDetailDialog dialog = new RefundDetailDialog();
                dialog.show(data);
            }
            else
                HttpAction.queryTradeDetail(data.TradeId, "查看订单详情中", 2);
        }

        public void setSelect(bool isSelect)
        {
            
        }

        /// <summary>
        /// Even indexes get color_white and odd ones get line_under, so index 0 is white and index
        /// 1 is line_under.
        /// </summary>
        public void setDefaultBackColor()
        {
            this.BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }

        /// <summary>
        /// Always returns true, so callers treat this row as showing its default colour.
        /// </summary>
        public bool isDefaultBackColor()
        {
            return true;
        }
    }
}
