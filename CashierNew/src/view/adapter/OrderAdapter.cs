/*
 * Renders one order as a single list row, where the adapter is itself the TableLayoutPanel it
 * returns as the row control. onBindViewHolder receives an item and its position from an
 * MxListView. It creates fresh labels and action buttons, fills them from an OrderData according
 * to its Module and ApiOrderStatus, and places them into percent-sized columns, with the layout
 * also depending on the shared static ChildOrder.waitingTask. initButton wires every button to
 * btn_click, which reads the data and button fields stored by the latest bind, so clicks act on
 * the order most recently bound to this row. Actions are carried out through HttpAction, dialogs,
 * PrintHelper and OrderController.
 */
using System;
using CashierNew.application.view.widget;
using System.Windows.Forms;
using CashierNew.application.model.data;
using CashierNew.Properties;
using System.Drawing;
using CashierNew.application.app.controller;
using CashierNew.application.app.print;
using CashierNew.application.model;
using CashierNew.application.app.utils;
using CashierNew.application.view.form;
using CashierNew.application.app.network;
using CashierNew.application.app.manage;
using CashierNew.application.view.dialog;

namespace CashierNew.application.view.adapter
{
    /// <summary>
    /// The adapter is the row itself: onBindViewHolder returns this, so the list places this
    /// instance directly into its view. A value that is not an OrderData comes back unchanged,
    /// carrying only the constructor's frame settings.
    /// </summary>
    class OrderAdapter : TableLayoutPanel, AdapterInterface<Object>
    {
        /// <summary>
        /// Position passed to the last bind; setDefaultBackColor reads it to pick the stripe color,
        /// so it must be set before that call.
        /// </summary>
        private int index;
        /// <summary>
        /// Order from the last bind; btn_click reads it, so every action targets this item rather
        /// than anything captured per button.
        /// </summary>
        private OrderData data;
        /// <summary>
        /// Recreated on each bind. Which of these labels are placed in the row depends on module
        /// and status, and text written to a label that is not placed is never shown.
        /// </summary>
        private Label lbIndex, lbId, lbAreaBlockName, lbReceiveAmount, lbPayType, lbRemark, lbCreateTime, lbNickName, lbAddress ;
        /// <summary>
        /// Nested grid that holds the action buttons in the row's last column. Its column styles
        /// are added per case so that their count matches the number of buttons it holds.
        /// </summary>
        private TableLayoutPanel tpOperate;
        /// <summary>
        /// Recreated on each bind. btn_click tells them apart by reference, and btnDeliver's Text
        /// also selects which delivery action runs.
        /// </summary>
        private Button btnReceive, btnReject, btnPrint, btnDetail, btnCancel, btnReply, btnFinish, btnDeliver;

        /// <summary>
        /// Sets only the fixed frame: zero margin so stacked rows touch, a height of 54, and one
        /// row filling the full height. Room is reserved for eight columns, although the
        /// seven-column layouts below use only indexes 0 to 6. Column styles and cells are added
        /// later by onBindViewHolder, once the order's kind is known.
        /// </summary>
        public OrderAdapter()
        {
            this.Margin = new Padding(0);
            this.Height = 54;
            this.RowCount = 1;
            this.ColumnCount = 8;
            RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        }


        /// <summary>
        /// Builds the row for one order in five steps: store the item and index, color the stripe,
        /// create and style all controls, then fill the text and place the controls. Placement
        /// depends on Module ("eatIn", "takeOut" or "selfTake") and, within each module, on
        /// ApiOrderStatus and RemindInfo. While ChildOrder.waitingTask is 0, each case adds its own
        /// column styles and cells. When it is 1, one shared layout is applied after the switch
        /// instead. The list and itemType parameters are not read.
        /// </summary>
        public Control onBindViewHolder(MxListView<Object> list, Object value, int index, int itemType)
        {
            if (value is OrderData)
            {
                OrderData item = (OrderData)value;
                data = item;
                this.index = index;
                // Runs after index is stored because the stripe depends on it; for example, index
                // 3 gives line_under and index 4 gives white.
                setDefaultBackColor();
                #region 初始化组件
                // New instances are created on every bind, so no text, parent or click handler
                // carries over from a previously bound item.
                lbIndex = new Label();
                lbId = new Label();
                lbAreaBlockName = new Label();
                lbPayType = new Label();
                lbReceiveAmount = new Label();
                lbRemark = new Label();
                lbCreateTime = new Label();
                tpOperate = new TableLayoutPanel();
                btnReceive = new Button();
                btnReject = new Button();
                btnPrint = new Button();
                btnDetail = new Button();
                btnCancel = new Button();
                btnReply = new Button();
                btnFinish = new Button();
                btnDeliver = new Button();
                lbNickName = new Label();
                lbAddress = new Label();

                // Every label is centered and docked to fill its cell before any text is assigned.
                initLabel(lbIndex, ContentAlignment.MiddleCenter);
                initLabel(lbId, ContentAlignment.MiddleCenter);
                initLabel(lbAreaBlockName, ContentAlignment.MiddleCenter);
                initLabel(lbReceiveAmount, ContentAlignment.MiddleCenter);
                initLabel(lbPayType, ContentAlignment.MiddleCenter);
                initLabel(lbRemark, ContentAlignment.MiddleCenter);
                initLabel(lbCreateTime, ContentAlignment.MiddleCenter);
                initLabel(lbAddress, ContentAlignment.MiddleCenter);
                initLabel(lbNickName, ContentAlignment.MiddleCenter);

                // Fill docking lets the button grid take the whole last cell of the row, and zero
                // margin and padding keep the buttons flush with its edges.
                tpOperate.Dock = DockStyle.Fill;
                tpOperate.Margin = new Padding(0);
                tpOperate.Padding = new Padding(0);
                // initButton also attaches btn_click, so each new button gets exactly one handler.
                // btnDeliver starts with the 发货 text, which status 8 may replace; btnFinish's text
                // is replaced in the selfTake statuses 4 and 6.
                initButton(btnReceive, "接单");
                initButton(btnReject, "拒单");
                initButton(btnPrint, "打印");
                initButton(btnReply, "回复");
                initButton(btnDetail, "详情");
                initButton(btnCancel, "取消订单");
                initButton(btnFinish, "完成配送");
                initButton(btnDeliver, "发货");
                
                #endregion
                #region 设置数据
                // The amount label is red in every layout.
                lbReceiveAmount.ForeColor = MxColor.Default.text_red;
                // The daily serial number is prefixed with "#"; for example, 12 becomes "#12".
                lbIndex.Text = string.Format("#{0}", item.DailySerialNumber);
                lbId.Text = item.OrderId.ToString();
                // A Module other than these three sets no text and adds no cells here, so only the
                // waitingTask == 1 block after the switch can still lay out such a row.
                switch (item.Module)
                {
                    case "eatIn":
                        lbAreaBlockName.Text = item.AreaBlockName;
                        // A missing TradeInfo shows "-" for both amount and pay type instead of
                        // dereferencing null. Otherwise the income amount is formatted by
                        // DecimalUtil and prefixed with the yuan sign.
                        lbReceiveAmount.Text = item.TradeInfo == null ? "-" : ("￥" + CommonLib.DecimalUtil.decimal2String(item.TradeInfo.IncomeAmount));
                        lbPayType.Text = item.TradeInfo == null ? "-" : item.TradeInfo.PayTypeText;
                        lbRemark.Text = item.Remark;
                        lbCreateTime.Text = item.CreateTime;
                        // These two button columns are shared by every status below, and statuses
                        // with more buttons add more, so the column count equals the button count:
                        // status 1 ends with 4 columns, status 2 with 3, status 3 with 2.
                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        // A status other than 1, 2 or 3 leaves the button grid with its two column
                        // styles and no buttons.
                        switch (item.ApiOrderStatus)
                        {
                            case 1:
                                tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                tpOperate.Controls.Add(btnReceive, 0, 0);
                                tpOperate.Controls.Add(btnReject, 1, 0);
                                tpOperate.Controls.Add(btnPrint, 2, 0);
                                tpOperate.Controls.Add(btnDetail, 3, 0);
                                break;
                            case 2:
                                tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                tpOperate.Controls.Add(btnCancel, 0, 0);
                                tpOperate.Controls.Add(btnPrint, 1, 0);
                                tpOperate.Controls.Add(btnDetail, 2, 0);
                                break;
                            case 3:
                                // For status 3 the remark and time columns show the refund reason
                                // and refuse time, replacing the remark and create time set above.
                                lbRemark.Text = item.RefundReason;
                                lbCreateTime.Text = item.RefuseTime;
                                tpOperate.Controls.Add(btnPrint, 0, 0);
                                tpOperate.Controls.Add(btnDetail, 1, 0);
                                break;
                        }
                        // Eight columns are added: serial, id, area block, amount, pay type,
                        // remark, time and buttons. Their percents sum to 86
                        // (5+8+8+10+10+12+12+21). SuspendLayout batches the eight adds into one
                        // layout pass, and ResumeLayout(false) does not force an immediate layout.
                        if (ChildOrder.waitingTask == 0)
                        {
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
                            this.SuspendLayout();
                            Controls.Add(lbIndex, 0, 0);
                            Controls.Add(lbId, 1, 0);
                            Controls.Add(lbAreaBlockName, 2, 0);
                            Controls.Add(lbReceiveAmount, 3, 0);
                            Controls.Add(lbPayType, 4, 0);
                            Controls.Add(lbRemark, 5, 0);
                            Controls.Add(lbCreateTime, 6, 0);
                            Controls.Add(tpOperate, 7, 0);
                            this.ResumeLayout(false);
                        }
                        // A balloon tooltip holds the full area name, so text cut off by the
                        // narrow column can still be read on hover. A new ToolTip object is
                        // created on each bind.
                        new ToolTip { IsBalloon = true }.SetToolTip(lbAreaBlockName, lbAreaBlockName.Text);
                        break;
                    case "takeOut":
                        // takeOut shows phone and nickname on two lines of one label and the
                        // address in its own label. Remark and pay type are placed only by this
                        // module's status 3 layout.
                        lbPayType.Text = item.TradeInfo == null ? "-" : item.TradeInfo.PayTypeText;
                        lbNickName.Text = item.Telephone + "\n" + item.Nickname;
                        lbAddress.Text = item.Address;
                        lbReceiveAmount.Text = item.TradeInfo == null ? "-" : ("￥" + CommonLib.DecimalUtil.decimal2String(item.TradeInfo.IncomeAmount));
                        lbCreateTime.Text = item.CreateTime;
                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        // A pending reminder takes priority over the status: the row gets reply,
                        // cancel, print and detail buttons whatever ApiOrderStatus is, and a
                        // seven-column layout is added.
                        if (item.RemindInfo != null)
                        {
                            tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                            tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                            tpOperate.Controls.Add(btnReply, 0, 0);
                            tpOperate.Controls.Add(btnCancel, 1, 0);
                            tpOperate.Controls.Add(btnPrint, 2, 0);
                            tpOperate.Controls.Add(btnDetail, 3, 0);
                            // The seven columns are serial, id, phone with nickname, address,
                            // amount, time and buttons. Their percents sum to 80
                            // (5+6+12+15+10+12+20).
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
                            this.SuspendLayout();
                            Controls.Add(lbIndex, 0, 0);
                            Controls.Add(lbId, 1, 0);
                            Controls.Add(lbNickName, 2, 0);
                            Controls.Add(lbAddress, 3, 0);
                            Controls.Add(lbReceiveAmount, 4, 0);
                            Controls.Add(lbCreateTime, 5, 0);
                            Controls.Add(tpOperate, 6, 0);
                            this.ResumeLayout(false);
                        }
                        else
                        {
                            // Statuses not listed here, such as 2 or 6, leave the button grid with
                            // two empty column styles and, while waitingTask is 0, add no cells to
                            // the row.
                            switch (item.ApiOrderStatus)
                            {
                                case 1:
                                    tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                    tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                    tpOperate.Controls.Add(btnReceive, 0, 0);
                                    tpOperate.Controls.Add(btnReject, 1, 0);
                                    tpOperate.Controls.Add(btnPrint, 2, 0);
                                    tpOperate.Controls.Add(btnDetail, 3, 0);
                                    if (ChildOrder.waitingTask == 0)
                                    {
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
                                        this.SuspendLayout();
                                        Controls.Add(lbIndex, 0, 0);
                                        Controls.Add(lbId, 1, 0);
                                        Controls.Add(lbNickName, 2, 0);
                                        Controls.Add(lbAddress, 3, 0);
                                        Controls.Add(lbReceiveAmount, 4, 0);
                                        Controls.Add(lbCreateTime, 5, 0);
                                        Controls.Add(tpOperate, 6, 0);
                                        this.ResumeLayout(false);
                                    }
                                    break;
                                case 4:
                                case 5:
                                case 8:
                                    // Statuses 4, 5 and 8 share the same four-column button grid
                                    // and row layout; only status 8 changes the delivery button.
                                    if (item.ApiOrderStatus == 8)
                                    {
                                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                        // For status 8 the delivery button is placed only when
                                        // DeliverType is 2. Its text then selects the click
                                        // action: 呼叫骑手 when isRedeployOrder() is true, 取消配送
                                        // otherwise. With any other DeliverType, column 0 stays
                                        // empty while cancel, print and detail keep columns 1 to
                                        // 3.
                                        if (item.DeliverType == 2)
                                        {
                                            if(item.isRedeployOrder())
                                            {
                                                btnDeliver.Text = "呼叫骑手";
                                            }
                                            else
                                            {
                                                btnDeliver.Text = "取消配送";
                                            }
                                            tpOperate.Controls.Add(btnDeliver, 0, 0);
                                        }
                                        tpOperate.Controls.Add(btnCancel, 1, 0);
                                        tpOperate.Controls.Add(btnPrint, 2, 0);
                                        tpOperate.Controls.Add(btnDetail, 3, 0);
                                    }
                                    else
                                    {
                                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                        // Statuses 4 and 5 keep the default 发货 text, so clicking
                                        // this button opens DeliverDialog.
                                        tpOperate.Controls.Add(btnDeliver, 0, 0);
                                        tpOperate.Controls.Add(btnCancel, 1, 0);
                                        tpOperate.Controls.Add(btnPrint, 2, 0);
                                        tpOperate.Controls.Add(btnDetail, 3, 0);
                                    }
                                    if (ChildOrder.waitingTask == 0)
                                    {
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
                                        this.SuspendLayout();
                                        Controls.Add(lbIndex, 0, 0);
                                        Controls.Add(lbId, 1, 0);
                                        Controls.Add(lbNickName, 2, 0);
                                        Controls.Add(lbAddress, 3, 0);
                                        Controls.Add(lbReceiveAmount, 4, 0);
                                        Controls.Add(lbCreateTime, 5, 0);
                                        Controls.Add(tpOperate, 6, 0);
                                        this.ResumeLayout(false);
                                    }
                                    break;
                                // Status 3 uses an eight-column layout with pay type and remark
                                // (here the refund reason) but no address. Its percents sum to 89
                                // (5+6+15+12+10+14+12+10).
                                case 3:
                                    lbRemark.Text = item.RefundReason;
                                    lbCreateTime.Text = item.RefuseTime;
                                    tpOperate.Controls.Add(btnPrint, 0, 0);
                                    tpOperate.Controls.Add(btnDetail, 1, 0);
                                    if (ChildOrder.waitingTask == 0)
                                    {
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                        this.SuspendLayout();
                                        Controls.Add(lbIndex, 0, 0);
                                        Controls.Add(lbId, 1, 0);
                                        Controls.Add(lbNickName, 2, 0);
                                        Controls.Add(lbReceiveAmount, 3, 0);
                                        Controls.Add(lbPayType, 4, 0);
                                        Controls.Add(lbRemark, 5, 0);
                                        Controls.Add(lbCreateTime, 6, 0);
                                        Controls.Add(tpOperate, 7, 0);
                                        this.ResumeLayout(false);
                                    }
                                    break;
                                // Status 7 has three buttons in three grid columns, and its button
                                // column gets 18 percent instead of 20.
                                case 7:
                                    tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                    tpOperate.Controls.Add(btnCancel, 0, 0);
                                    tpOperate.Controls.Add(btnPrint, 1, 0);
                                    tpOperate.Controls.Add(btnDetail, 2, 0);
                                    if (ChildOrder.waitingTask == 0)
                                    {
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                        ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
                                        this.SuspendLayout();
                                        Controls.Add(lbIndex, 0, 0);
                                        Controls.Add(lbId, 1, 0);
                                        Controls.Add(lbNickName, 2, 0);
                                        Controls.Add(lbAddress, 3, 0);
                                        Controls.Add(lbReceiveAmount, 4, 0);
                                        Controls.Add(lbCreateTime, 5, 0);
                                        Controls.Add(tpOperate, 6, 0);
                                        this.ResumeLayout(false);
                                    }
                                    break;
                            }
                        }
                        // The tooltip holds the full address, which is the widest text in this
                        // module's rows.
                        new ToolTip { IsBalloon = true }.SetToolTip(lbAddress, lbAddress.Text);
                        break;
                    // selfTake places lbRemark where takeOut places the address, and no tooltip is
                    // set for this module.
                    case "selfTake":
                        lbNickName.Text = item.Telephone + "\n" + item.Nickname;
                        lbRemark.Text = item.Remark;
                        lbReceiveAmount.Text = item.TradeInfo == null ? "-" : ("￥" + CommonLib.DecimalUtil.decimal2String(item.TradeInfo.IncomeAmount));
                        lbCreateTime.Text = item.CreateTime;
                        lbPayType.Text = item.TradeInfo == null ? "-" : item.TradeInfo.PayTypeText;
                        // As in the other modules, two shared button columns are added first;
                        // statuses 1, 4 and 6 add two more for four buttons, status 7 adds one for
                        // three, and status 3 keeps two.
                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        switch (item.ApiOrderStatus)
                        {
                            case 1:
                                tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                tpOperate.Controls.Add(btnReceive, 0, 0);
                                tpOperate.Controls.Add(btnReject, 1, 0);
                                tpOperate.Controls.Add(btnPrint, 2, 0);
                                tpOperate.Controls.Add(btnDetail, 3, 0);
                                if (ChildOrder.waitingTask == 0)
                                {
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
                                    this.SuspendLayout();
                                    Controls.Add(lbIndex, 0, 0);
                                    Controls.Add(lbId, 1, 0);
                                    Controls.Add(lbNickName, 2, 0);
                                    Controls.Add(lbRemark, 3, 0);
                                    Controls.Add(lbReceiveAmount, 4, 0);
                                    Controls.Add(lbCreateTime, 5, 0);
                                    Controls.Add(tpOperate, 6, 0);
                                    this.ResumeLayout(false);
                                }
                                break;
                            case 4:
                            case 6:
                                // btnFinish is placed only in these two selfTake statuses, and its
                                // text is replaced here, so the 完成配送 text from initButton is never
                                // displayed.
                                btnFinish.Text = "完成自取";
                                tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                tpOperate.Controls.Add(btnFinish, 0, 0);
                                tpOperate.Controls.Add(btnCancel, 1, 0);
                                tpOperate.Controls.Add(btnPrint, 2, 0);
                                tpOperate.Controls.Add(btnDetail, 3, 0);
                                if (ChildOrder.waitingTask == 0)
                                {
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
                                    this.SuspendLayout();
                                    Controls.Add(lbIndex, 0, 0);
                                    Controls.Add(lbId, 1, 0);
                                    Controls.Add(lbNickName, 2, 0);
                                    Controls.Add(lbRemark, 3, 0);
                                    Controls.Add(lbReceiveAmount, 4, 0);
                                    Controls.Add(lbCreateTime, 5, 0);
                                    Controls.Add(tpOperate, 6, 0);
                                    this.ResumeLayout(false);
                                }
                                break;
                            // As in eatIn and takeOut, status 3 swaps in the refund reason and
                            // refuse time and shows only print and detail.
                            case 3:
                                lbRemark.Text = item.RefundReason;
                                lbCreateTime.Text = item.RefuseTime;
                                tpOperate.Controls.Add(btnPrint, 0, 0);
                                tpOperate.Controls.Add(btnDetail, 1, 0);
                                if (ChildOrder.waitingTask == 0)
                                {
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                    this.SuspendLayout();
                                    Controls.Add(lbIndex, 0, 0);
                                    Controls.Add(lbId, 1, 0);
                                    Controls.Add(lbNickName, 2, 0);
                                    Controls.Add(lbReceiveAmount, 3, 0);
                                    Controls.Add(lbPayType, 4, 0);
                                    Controls.Add(lbRemark, 5, 0);
                                    Controls.Add(lbCreateTime, 6, 0);
                                    Controls.Add(tpOperate, 7, 0);
                                    this.ResumeLayout(false);
                                }
                                break;
                            // Cancel, print and detail fill the three grid columns here, as in
                            // takeOut status 7.
                            case 7:
                                tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                tpOperate.Controls.Add(btnCancel, 0, 0);
                                tpOperate.Controls.Add(btnPrint, 1, 0);
                                tpOperate.Controls.Add(btnDetail, 2, 0);
                                if (ChildOrder.waitingTask == 0)
                                {
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
                                    this.SuspendLayout();
                                    Controls.Add(lbIndex, 0, 0);
                                    Controls.Add(lbId, 1, 0);
                                    Controls.Add(lbNickName, 2, 0);
                                    Controls.Add(lbRemark, 3, 0);
                                    Controls.Add(lbReceiveAmount, 4, 0);
                                    Controls.Add(lbCreateTime, 5, 0);
                                    Controls.Add(tpOperate, 6, 0);
                                    this.ResumeLayout(false);
                                }
                                break;
                        }
                        break;
                }
                #endregion
                // When waitingTask is 1, every module uses the eight-column eatIn layout, and its
                // labels are refilled below. The button grid built by the module switch is kept as
                // it is.
                if (ChildOrder.waitingTask == 1)
                {
                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
                    ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
                    this.SuspendLayout();
                    Controls.Add(lbIndex, 0, 0);
                    Controls.Add(lbId, 1, 0);
                    Controls.Add(lbAreaBlockName, 2, 0);
                    Controls.Add(lbReceiveAmount, 3, 0);
                    Controls.Add(lbPayType, 4, 0);
                    Controls.Add(lbRemark, 5, 0);
                    Controls.Add(lbCreateTime, 6, 0);
                    Controls.Add(tpOperate, 7, 0);
                    this.ResumeLayout(false);

                    // The area block column shows a config value keyed by the module name, with an
                    // empty-string default. This gives takeOut and selfTake rows text in a column
                    // that their own data does not fill.
                    lbAreaBlockName.Text = ApplicationConfig.get(item.Module, "");
                    lbReceiveAmount.Text = item.TradeInfo == null ? "-" : ("￥" + CommonLib.DecimalUtil.decimal2String(item.TradeInfo.IncomeAmount));
                    lbPayType.Text = item.TradeInfo == null ? "-" : item.TradeInfo.PayTypeText;
                    // The remark column shows the status text, overwriting any remark or refund
                    // reason set in the switch.
                    lbRemark.Text = item.getStatusText();
                    lbCreateTime.Text = item.CreateTime;
                }
            }
            return this;
        }

        /// <summary>
        /// Shared click handler for all eight buttons. It compares sender by reference with the
        /// fields of the latest bind and acts on data, the order from that bind. At most one branch
        /// runs per click.
        /// </summary>
        private void btn_click(object sender, EventArgs e)
        {
            if (sender == btnReceive)
            {
                // Acceptance is sent with only the order id plus two flags, not the whole order
                // object.
                HttpAction.getInstance().acceptOrder(data.OrderId, false, true);
            }
            else if (sender == btnReject)
            {
                // Rejection first asks for refusal reasons for the whole order rather than
                // rejecting it directly.
                HttpAction.getInstance().getRefuseOrderReason(data);
            }
            else if (sender == btnReply)
            {
                // RemindInfo is checked again at click time, although the button is only placed
                // when RemindInfo was non-null at bind.
                if (data.RemindInfo != null)
                {
                    new RePlyDialog(data).Show();
                }
            }
            else if (sender == btnCancel)
            {
                // Cancelling passes the whole order, while acceptance above passes only its id.
                HttpAction.getInstance().cancelOrder(data, true);
            }
            else if (sender == btnFinish)
            {
                HttpAction.getInstance().finishOrder(data, true);
            }
            else if (sender == btnPrint)
            {
                // When a print category setting exists and is switched on (IsOpen == 1), the user
                // chooses what to print in PrintOrderDialog. Otherwise the order is printed at
                // once, with null as the second argument.
                if (CashierPool.printCateSetting != null && CashierPool.printCateSetting.IsOpen == 1)
                {
                    new PrintOrderDialog(data).Show();
                }
                else
                {
                    PrintHelper.getInstance().printOrder(data, null);
                }
            }
            else if (sender == btnDetail)
            {
                // Details open through OrderController rather than a dialog created here.
                OrderController.getInstance().showOrderDetailDialog(data);
            }
            else if (sender == btnDeliver && data.Module == "takeOut")
            {
                // The delivery action is chosen by the button's current text, which was set during
                // bind, and only for takeOut orders. Text that matches none of the cases does
                // nothing.
                switch (btnDeliver.Text)
                {
                    case "发货":
                        new DeliverDialog(data).Show();
                        break;
                    case "呼叫骑手":
                        // This branch is reached only when isRedeployOrder() was true at bind
                        // time. The call is made on the static HttpAction member, not through
                        // getInstance().
                        HttpAction.deliverOrder(data, 2, null, "", "");
                        break;
                    case "取消配送":
                        // DeliverType is checked again at click time; if it is no longer 2, a
                        // toast is shown instead of calling the server.
                        if (data.DeliverType == 2)
                        {
                            HttpAction.cancelDeliverOrder(data, true);
                        }
                        else
                        {
                            DialogManage.getInstance().showToast("此订单不能取消配送");
                        }
                        break;
                }

            }
        }

        public void setSelect(bool isSelect)
        {

        }
        /// <summary>
        /// Alternating stripes: even indexes get white and odd ones line_under, so rows 0, 1 and 2
        /// are white, line_under and white.
        /// </summary>
        public void setDefaultBackColor()
        {
            this.BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }
        /// <summary>
        /// Returns true regardless of the current BackColor.
        /// </summary>
        public bool isDefaultBackColor()
        {
            return true;
        }

        /// <summary>
        /// Makes a flat, borderless, transparent button whose hover and press colors are also
        /// transparent, so only the themed text color and the hand cursor mark it as clickable.
        /// Each call adds one btn_click subscription; calling it twice on the same button would run
        /// the handler twice per click.
        /// </summary>
        private void initButton(Button btn,string text)
        {
            btn.Dock = System.Windows.Forms.DockStyle.Fill;
            btn.Font = MxFont.Default.font_10px;
            btn.Text = text;
            btn.Margin = new Padding(0);
            btn.Padding = new Padding(0);
            btn.TextAlign = ContentAlignment.MiddleCenter;
            btn.ForeColor = MxColor.Default.them_main;
            btn.Click += btn_click;
            btn.Cursor = System.Windows.Forms.Cursors.Hand;
            btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn.BackColor = Color.Transparent;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
        }

        /// <summary>
        /// AutoSize combined with Fill docking lets the label fill its cell. Alignment defaults to
        /// MiddleCenter, which every caller here also passes explicitly.
        /// </summary>
        private void initLabel(Label lb, ContentAlignment alignment = System.Drawing.ContentAlignment.MiddleCenter)
        {
            lb.AutoSize = true;
            lb.Dock = System.Windows.Forms.DockStyle.Fill;
            lb.Font = MxFont.Default.font_10px;
            lb.TextAlign = alignment;
        }
    }
}
