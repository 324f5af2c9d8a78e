/*
 * Builds one seven-column table row for a list of trade records and refills it from a TradeData
 * each time onBindViewHolder is called. The constructor creates the labels and the detail button
 * once and places them in their cells. Binding sets each control's font, text and alignment from
 * the current record and stores the record and its index in fields. The click handler reads the
 * stored record to choose between the refund dialog and the trade detail query, and
 * setDefaultBackColor reads the stored index to colour the row, so a bind must come before either
 * is used.
 */
using CashierNew.application.model;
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
    /// Row for one authorized payment record. The details button opens a refund dialog for Type 2
    /// records and otherwise queries the trade detail.
    /// </summary>
    public class AuthorizationAdapter : TableLayoutPanel, AdapterInterface<TradeData>
    {
        private Label lbIndex;
        private Label lbAmount;
        private Label lbTransactionId;
        private Label lbTradeId;
        private Label lbTime;
        private IconLabel lbPayType;
        private Button btnDetail;

        /// <summary>
        /// Zero-based position in the list, stored on each bind and read by setDefaultBackColor.
        /// </summary>
        private int index;
        /// <summary>
        /// Record shown by this row; it is replaced on every bind and read by the detail click.
        /// </summary>
        private TradeData data;

        private IContainer components;

        public AuthorizationAdapter()
        {
            InitializeComponent();

            Margin = new Padding(0);
            Height = 54;
            ColumnCount = 7;
            RowCount = 1;
            // The seven widths add up to 100 percent, in cell order: index, amount, transaction
            // number, pay type, trade id, time, detail button.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            RowStyles.Add(new RowStyle(SizeType.Percent, 100f));

            this.lbIndex = new Label();
            this.lbAmount = new Label();
            this.lbTransactionId = new Label();
            this.lbPayType = new IconLabel();
            this.lbTradeId = new Label();
            this.lbTime = new Label();
            this.btnDetail = new Button();
            // Layout is suspended while the seven controls are added, and ResumeLayout(false)
            // resumes it without forcing an immediate layout pass.
            this.SuspendLayout();

            this.Controls.Add(this.lbIndex, 0, 0);
            this.Controls.Add(this.lbAmount, 1, 0);
            this.Controls.Add(this.lbTransactionId, 2, 0);
            this.Controls.Add(this.lbPayType, 3, 0);
            this.Controls.Add(this.lbTradeId, 4, 0);
            this.Controls.Add(this.lbTime, 5, 0);
            this.Controls.Add(this.btnDetail, 6, 0);
            this.ResumeLayout(false);
        }

        public Control onBindViewHolder(MxListView<TradeData> list, object value, int index, int itemType)
        {
            // A value that is not a TradeData throws InvalidCastException here. A null value
            // passes the cast but throws on the first field read below.
            data = (TradeData)value;
            this.index = index;

            // The index must be stored before this call, because the colour is chosen from it.
            setDefaultBackColor();

            // 序号
            this.lbIndex.Dock = DockStyle.Fill;
            this.lbIndex.Font = MxFont.Default.font_10px;
            // The shown number is one-based, so index 0 shows "1".
            this.lbIndex.Text = (index + 1).ToString();
            this.lbIndex.TextAlign = ContentAlignment.MiddleCenter;

            // 订单金额
            this.lbAmount.Dock = DockStyle.Fill;
            this.lbAmount.Font = MxFont.Default.font_10px;
            this.lbAmount.Text = CommonLib.DecimalUtil.decimal2String(data.IncomeAmount);
            this.lbAmount.TextAlign = ContentAlignment.MiddleCenter;

            // 交易号
            this.lbTransactionId.Dock = DockStyle.Fill;
            this.lbTransactionId.Font = MxFont.Default.font_10px;
            // Text is assigned only in the switch below. When a reused row is bound to a pay type
            // the switch does not match, the label keeps the previous record's text.
            this.lbTransactionId.TextAlign = ContentAlignment.MiddleCenter;

            // 支付方式
            lbPayType.Dock = DockStyle.Fill;
            lbPayType.Font = MxFont.Default.font_10px;
            lbPayType.Text = data.PayTypeText;
            lbPayType.TextAlign = ContentAlignment.MiddleRight;
            lbPayType.ImageAlign = ContentAlignment.MiddleLeft;
            lbPayType.spacing = 5;
            lbPayType.AutoSize = true;

            // The transaction column depends on pay type. wx_pay, ali_pay and union_online show
            // TransactionId. union_qrcode and union_offline show UnionTradeNo. Only wx_pay and
            // ali_pay set an icon. Any other pay type sets neither the transaction text nor the
            // icon.
            switch (data.PayType)
            {
                case "wx_pay":
                    this.lbTransactionId.Text = data.TransactionId;
                    lbPayType.Image = Resources.pay_wechatpay_hand_over_icon;
                    break;
                case "ali_pay":
                    this.lbTransactionId.Text = data.TransactionId;
                    lbPayType.Image = Resources.pay_alipay_hand_over_icon;
                    break;
                case "union_online":
                    this.lbTransactionId.Text = data.TransactionId;
                    break;
                case "union_qrcode":
                case "union_offline":
                    this.lbTransactionId.Text = data.UnionTradeNo;
                    break;
            }


            // 订单号
            this.lbTradeId.Dock = DockStyle.Fill;
            this.lbTradeId.Font = MxFont.Default.font_10px;
            this.lbTradeId.Text = data.TradeId.ToString();
            this.lbTradeId.TextAlign = ContentAlignment.MiddleCenter;

            // 创建时间
            this.lbTime.Dock = DockStyle.Fill;
            this.lbTime.Font = MxFont.Default.font_10px;
            // Only the first 16 characters are kept, so "yyyy-MM-dd HH:mm:ss" shows as "yyyy-MM-dd
            // HH:mm". Shorter strings are shown unchanged. A null CreateTime throws here.
            this.lbTime.Text = data.CreateTime.Length < 16 ? data.CreateTime : data.CreateTime.Substring(0, 16);
            this.lbTime.TextAlign = ContentAlignment.MiddleCenter;

            // 详情
            this.btnDetail.AutoSize = true;
            this.btnDetail.Dock = DockStyle.Fill;
            this.btnDetail.Font = MxFont.Default.font_10px;
            this.btnDetail.Name = "label12";
            this.btnDetail.TabIndex = 7;
            this.btnDetail.Text = "详情";
            this.btnDetail.Margin = new Padding(0);
            this.btnDetail.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDetail.ForeColor = MxColor.Default.them_main;
            // The handler is attached during binding, so the button does nothing before the first
            // bind.
            this.btnDetail.Click += lbDetail_click;
            this.btnDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDetail.BackColor = System.Drawing.Color.Transparent;
            btnDetail.FlatAppearance.BorderSize = 0;
            btnDetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnDetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;

            // The adapter itself is returned as the row control for the list.
            return this;
        }

        private void lbDetail_click(object sender, EventArgs e)
        {
            // Type 2 opens the refund dialog with the whole record. Every other type asks the
            // server for the trade detail by TradeId.
            if (data.Type == 2)//退款记录
            {
                RefundDetailDialog dialog = new RefundDetailDialog();
                dialog.show(data);
            }
            else
            {
                // The flag is set before the query is sent, so it is already true when the detail
                // result is handled.
                CashierPool.isAuthorizationTrade = true;
                // The string is the message shown while the query runs.
                app.network.HttpAction.queryTradeDetail(data.TradeId, "查看订单详情中", 2);
            }
        }

        public bool isDefaultBackColor()
        {
            return true;
        }

        /// <summary>
        /// Rows alternate by index: even indexes (first, third, ...) are white and odd ones use
        /// line_under. isDefaultBackColor returning true goes with this rule.
        /// </summary>
        public void setDefaultBackColor()
        {
            this.BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }

        /// <summary>
        /// Selection changes nothing, so the row keeps its index-based colour.
        /// </summary>
        public void setSelect(bool isSelect)
        {
        }

        /// <summary>
        /// The components container made in InitializeComponent is disposed first. Base disposal
        /// then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the container is created here, because the constructor builds the row's controls
        /// itself.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
