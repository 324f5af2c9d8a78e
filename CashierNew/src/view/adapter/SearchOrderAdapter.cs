/*
 * Builds one row of a search-results list in the cashier. A row is this six-column table panel,
 * and it shows either a regular order or a reservation. onBindViewHolder creates fresh labels and
 * buttons, fills them from the value, and chooses which action buttons go into the inner operation
 * panel from the order's channel and status. Each button's click is routed through btn_click,
 * which uses the stored data object to call the matching network request, printer, dialog or
 * detail view. The data field and the button fields from the latest bind are the state that the
 * click handler depends on.
 */
using System.Windows.Forms;

using System.Drawing;
using CashierNew.Properties;
using CommonLib;
using CashierNew.application.model.data;
using CashierNew.application.app.manage;
using CashierNew.application.app.print;
using CashierNew.application.app.network;
using System;

using CashierNew.application.app;
using CashierNew.application.app.controller;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;


namespace CashierNew.application.view.adapter
{
    /// <summary>
    /// 订单 适配器
    /// </summary>
    class SearchOrderAdapter : TableLayoutPanel, AdapterInterface<Object>
    {
        /// <summary>
        /// Created again on every bind. lbModule holds a two-line caption: channel on the first
        /// line, status on the second.
        /// </summary>
        private Label lbIndex, lbId, lbReceiveAmount, lbModule, lbCreateTime;


        /// <summary>
        /// Inner panel that holds only the action buttons chosen for the current order state. It
        /// fills the sixth column of the row.
        /// </summary>
        private TableLayoutPanel tpOperate;
        /// <summary>
        /// btn_click tells the buttons apart by comparing references with these fields, so only the
        /// buttons made by the most recent bind are recognised.
        /// </summary>
        private Button btnReceive, btnReject,
        btnPrint, btnDetail, btnCancel, btnFinish, btnChange, btnDeliver;
        /// <summary>
        /// Row position from the last bind. It decides the alternating background colour and the
        /// number shown in lbIndex.
        /// </summary>
        private int index = 0;
        /// <summary>
        /// Holds an OrderData or a ReserveOrderData. btn_click treats anything that is not an
        /// OrderData as a ReserveOrderData. If a bind gets a value of neither type, this keeps its
        /// earlier value.
        /// </summary>
        private Object data;
        public SearchOrderAdapter()
        {
            // Fixed 54-pixel row with no outer margin, so rows stack without gaps.
            this.Margin = new Padding(0);
            this.Height = 54;

            RowCount = 1;
            ColumnCount = 6;
            // Percent columns share the space in proportion to each other. The ratio
            // 5:8:10:10:10:15 sets the widths of index, id, amount, module, time and operations,
            // even though the values add up to 58, not 100.
            RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
        }

        /// <summary>
        /// Fills this row from one list item and returns the row itself as the control to display.
        /// itemType and list are not read. Each call builds a new set of labels and buttons and
        /// adds them to the panel, so the order of steps matters: controls are created, then
        /// styled, then filled, then placed.
        /// </summary>
        public Control onBindViewHolder(MxListView<Object> list, Object value, int index, int itemType)
        {
            this.index = index;
            // Needs index from the line above. Even positions get white and odd ones get the
            // underline colour, so index 0 is white and index 1 is shaded.
            setDefaultBackColor();
            lbIndex = new Label();
            lbId = new Label();
            lbReceiveAmount = new Label();
            lbCreateTime = new Label();
            lbModule = new Label();
            tpOperate = new TableLayoutPanel();
            btnReceive = new Button();
            btnReject = new Button();
            btnPrint = new Button();
            btnDetail = new Button();
            btnCancel = new Button();
            btnFinish = new Button();
            btnChange = new Button();

            btnDeliver = new Button();

            initLabel(lbIndex, ContentAlignment.MiddleCenter);
            initLabel(lbId, ContentAlignment.MiddleCenter);
            initLabel(lbModule, ContentAlignment.MiddleCenter);
            initLabel(lbReceiveAmount, ContentAlignment.MiddleCenter);
            initLabel(lbCreateTime, ContentAlignment.MiddleCenter);

            tpOperate.Dock = DockStyle.Fill;
            tpOperate.Margin = new Padding(0);
            tpOperate.Padding = new Padding(0);

            // initButton also attaches btn_click, so every button built here shares the same
            // handler.
            initButton(btnReceive, "接单");
            initButton(btnReject, "拒单");
            initButton(btnPrint, "打印");
            initButton(btnDetail, "详情");
            initButton(btnCancel, "取消订单");
            initButton(btnFinish, "完成配送");
            initButton(btnChange, "修改");


            // The default caption of btnDeliver is the one btn_click treats as "open the deliver
            // dialog". Takeout status 8 may replace it further down.
            initButton(btnDeliver, "发货");

            // Shown as a one-based position, so list index 0 displays as 1.
            lbIndex.Text = (index + 1) + "";
            // Stays empty when the channel or status matches no branch, which leaves lbModule
            // blank.
            String module = "";
            if (value is OrderData)
            {
                OrderData orderData = (OrderData)value;
                this.data = orderData;

                lbReceiveAmount.ForeColor = MxColor.Default.text_red;

                lbId.Text = "" + orderData.OrderId;
                // When TradeInfo is null, the amount shows "-" instead of a formatted price.
                lbReceiveAmount.Text = orderData.TradeInfo != null ? "￥" + DecimalUtil.decimal2String(orderData.TradeInfo.IncomeAmount) : "-";
                lbCreateTime.Text = orderData.CreateTime;


                // Two base columns are added for every order. Each status case then adds one
                // column per extra button. Status 1 ends with 2 + 2 = 4 columns for receive,
                // reject, print and detail, while the refused case keeps just 2 for print and
                // detail.
                tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                // Module is compared as an exact string. A value other than eatIn, takeOut or
                // selfTake gives an empty caption and no buttons.
                if (orderData.Module == "eatIn")
                {
                    switch (orderData.ApiOrderStatus)
                    {
                        case 1:
                            module = "店内\n新订单";

                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                            tpOperate.Controls.Add(btnReceive, 0, 0);
                            tpOperate.Controls.Add(btnReject, 1, 0);
                            tpOperate.Controls.Add(btnPrint, 2, 0);
                            tpOperate.Controls.Add(btnDetail, 3, 0);
                            break;
                        case 2:
                            module = "店内\n已接单";
                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                            tpOperate.Controls.Add(btnCancel, 0, 0);
                            tpOperate.Controls.Add(btnPrint, 1, 0);
                            tpOperate.Controls.Add(btnDetail, 2, 0);
                            break;
                        case 3:

                            module = "店内\n拒绝/退款";
                            // For refused or refunded orders, the time column shows the refusal
                            // time instead of the creation time.
                            lbCreateTime.Text = orderData.RefuseTime;

                            tpOperate.Controls.Add(btnPrint, 0, 0);
                            tpOperate.Controls.Add(btnDetail, 1, 0);
                            break;
                    }
                }
                else if (orderData.Module == "takeOut")
                {
                    switch (orderData.ApiOrderStatus)
                    {
                        case 1:

                            module = "外送\n新订单";

                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                            tpOperate.Controls.Add(btnReceive, 0, 0);
                            tpOperate.Controls.Add(btnReject, 1, 0);
                            tpOperate.Controls.Add(btnPrint, 2, 0);
                            tpOperate.Controls.Add(btnDetail, 3, 0);
                            break;

                        // Statuses 4, 5 and 8 share one layout path. The inner switch only chooses
                        // the caption, and the button set is decided by whether the status is 8.
                        case 5:
                        case 8:
                        case 4:
                            switch (orderData.ApiOrderStatus)
                            {
                                case 4:
                                    module = "外送\n预订单";
                                    break;
                                case 8:
                                    module = "外送\n配送中";
                                    break;
                                case 5:
                                    module = "外送\n待配送";
                                    break;
                            }

                            // For status 8, the deliver button is placed only when DeliverType is
                            // 2, so cell 0 stays empty for other delivery types. Its caption
                            // depends on isRedeployOrder, and btn_click later dispatches on that
                            // caption.
                            if (orderData.ApiOrderStatus == 8)
                            {
                                tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                                tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                                if (orderData.DeliverType == 2)
                                {
                                    if (orderData.isRedeployOrder())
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
                                // For statuses 4 and 5, the deliver button keeps its default
                                // caption, which makes its click open DeliverDialog.
                                tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                                tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                                tpOperate.Controls.Add(btnDeliver, 0, 0);
                                tpOperate.Controls.Add(btnCancel, 1, 0);
                                tpOperate.Controls.Add(btnPrint, 2, 0);
                                tpOperate.Controls.Add(btnDetail, 3, 0);

                            }

                            break;
                        case 7:
                            module = "外送\n已完成";
                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                            tpOperate.Controls.Add(btnCancel, 0, 0);
                            tpOperate.Controls.Add(btnPrint, 1, 0);
                            tpOperate.Controls.Add(btnDetail, 2, 0);
                            break;
                        case 3:
                            module = "外送\n拒绝/退款";
                            lbCreateTime.Text = orderData.RefuseTime;

                            tpOperate.Controls.Add(btnPrint, 0, 0);
                            tpOperate.Controls.Add(btnDetail, 1, 0);

                            // In this case only, eight more column styles are added to the row's
                            // own table. This is on top of the six from the constructor, and the
                            // inner operation panel is not changed.
                            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
                            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6F));
                            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
                            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
                            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14F));
                            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
                            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                            break;
                        default:
                            break;
                    }
                }
                else if (orderData.Module == "selfTake")
                {
                    switch (orderData.ApiOrderStatus)
                    {
                        case 1:
                            module = "自取\n新订单";
                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                            tpOperate.Controls.Add(btnReceive, 0, 0);
                            tpOperate.Controls.Add(btnReject, 1, 0);
                            tpOperate.Controls.Add(btnPrint, 2, 0);
                            tpOperate.Controls.Add(btnDetail, 3, 0);
                            break;
                        case 4:
                        case 6:
                            // Statuses 4 and 6 share the finish-pickup layout. The caption is
                            // chosen by a ternary, so only status 4 gets the pre-order caption.
                            module = orderData.ApiOrderStatus == 4 ? "自取\n预订单" : "自取\n待自取";
                            // btnFinish is reused with a channel-specific caption. btn_click sends
                            // it to finishOrder for OrderData.
                            btnFinish.Text = "完成自取";

                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                            tpOperate.Controls.Add(btnFinish, 0, 0);
                            tpOperate.Controls.Add(btnPrint, 1, 0);
                            tpOperate.Controls.Add(btnDetail, 2, 0);
                            break;
                        case 3:
                            module = "自取\n拒绝/退款";
                            lbCreateTime.Text = orderData.RefuseTime;

                            tpOperate.Controls.Add(btnPrint, 0, 0);
                            tpOperate.Controls.Add(btnDetail, 1, 0);
                            break;
                        case 7:
                            module = "自取\n已完成";
                            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                            tpOperate.Controls.Add(btnCancel, 0, 0);
                            tpOperate.Controls.Add(btnPrint, 1, 0);
                            tpOperate.Controls.Add(btnDetail, 2, 0);
                            break;

                        default:
                            break;
                    }
                }
            }
            else if (value is ReserveOrderData)
            {
                ReserveOrderData reserveOrder = (ReserveOrderData)value;
                this.data = reserveOrder;

                lbReceiveAmount.ForeColor = MxColor.Default.text_red;

                lbId.Text = "" + reserveOrder.OrderId;
                // Reservations show ReservePrice with no null check, unlike the TradeInfo check
                // for regular orders.
                lbReceiveAmount.Text = "￥" + DecimalUtil.decimal2String(reserveOrder.ReservePrice);
                lbCreateTime.Text = reserveOrder.CreateTime;

                // Same scheme as orders. Status 1 adds three more to the base two, making 5
                // columns for receive, reject, change, print and detail.
                tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                switch (reserveOrder.OrderStatus)
                {
                    case 1:
                        module = "预约\n新订单";

                        tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                        tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                        tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                        tpOperate.Controls.Add(btnReceive, 0, 0);
                        tpOperate.Controls.Add(btnReject, 1, 0);
                        tpOperate.Controls.Add(btnChange, 2, 0);
                        tpOperate.Controls.Add(btnPrint, 3, 0);
                        tpOperate.Controls.Add(btnDetail, 4, 0);
                        break;
                    case 2:
                        module = "预约\n待服务";
                        // Here btnFinish means finish service. For a ReserveOrderData, btn_click
                        // calls finishBookOrder.
                        btnFinish.Text = "完成服务";

                        tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
                        tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

                        tpOperate.Controls.Add(btnCancel, 0, 0);
                        tpOperate.Controls.Add(btnFinish, 1, 0);
                        tpOperate.Controls.Add(btnPrint, 2, 0);
                        tpOperate.Controls.Add(btnDetail, 3, 0);
                        break;
                    case 3:
                    case 4:
                        // Statuses 3 and 4 share the print-and-detail layout, and only the caption
                        // differs: 4 is expired, 3 is completed.
                        module = reserveOrder.OrderStatus == 4 ? "预约\n已过期" : "预约\n已完成";

                        tpOperate.Controls.Add(btnPrint, 0, 0);
                        tpOperate.Controls.Add(btnDetail, 1, 0);
                        break;
                    case 5:
                    // Statuses 5, 6 and 7 all share one after-sales caption and the print and
                    // detail buttons.
                    case 6:
                    case 7:
                        module = "预约\n退款/售后";

                        tpOperate.Controls.Add(btnPrint, 0, 0);
                        tpOperate.Controls.Add(btnDetail, 1, 0);
                        break;
                }
            }

            this.lbModule.Text = module;

            // Layout is suspended while the six cells are added, so the panel doesn't re-lay out
            // after each one. ResumeLayout(false) lifts the suspension without forcing an
            // immediate layout pass.
            this.SuspendLayout();
            Controls.Add(lbIndex, 0, 0);
            Controls.Add(lbId, 1, 0);
            Controls.Add(lbReceiveAmount, 2, 0);
            Controls.Add(lbModule, 3, 0);
            Controls.Add(lbCreateTime, 4, 0);
            Controls.Add(tpOperate, 5, 0);
            this.ResumeLayout(false);

            return this;
        }

        /// <summary>
        /// Shared click handler for all buttons. It matches sender against the current button
        /// fields, and in most branches it splits on whether data is an OrderData, with anything
        /// else handled as a ReserveOrderData. Each branch returns right after starting its action.
        /// </summary>
        private void btn_click(object sender, EventArgs e)
        {
            if (sender == btnReceive)
            {
                if (data is OrderData)
                {
                    // Regular orders are accepted by OrderId, while reservations below are
                    // accepted by their Id field.
                    HttpAction.getInstance().acceptOrder(((OrderData)data).OrderId, false, true);
                    return;
                }
                else
                {
                    HttpAction.getInstance().reserveOrderAccept(((ReserveOrderData)data).Id, false, true);
                    return;
                }
            }
            else if (sender == btnReject)
            {
                if (data is OrderData)
                {
                    HttpAction.getInstance().getRefuseOrderReason((OrderData)data);
                    return;
                }
                else
                {
                    HttpAction.getInstance().getRefuseOrderReason((ReserveOrderData)data);
                    return;
                }
            }
            else if (sender == btnCancel)
            {
                if (data is OrderData)
                {
                    HttpAction.getInstance().cancelOrder((OrderData)data, true);
                    return;
                }
                else
                {
                    // For a reservation, cancel takes the same path as reject and requests refusal
                    // reasons for the ReserveOrderData.
                    HttpAction.getInstance().getRefuseOrderReason((ReserveOrderData)data);
                    return;
                }
            }
            else if (sender == btnFinish)
            {
                if (data is OrderData)
                {
                    HttpAction.getInstance().finishOrder((OrderData)data, true);
                    return;
                }
                else
                {
                    HttpAction.getInstance().finishBookOrder((ReserveOrderData)data, true);
                    return;
                }
            }
            else if (sender == btnPrint)
            {
                if (data is OrderData)
                {
                    // Regular orders print through printOrder, and reservations through
                    // printBookOrder with an extra true argument. Both pass null as the last
                    // argument.
                    PrintHelper.getInstance().printOrder((OrderData)data, null);
                    return;
                }
                else
                {
                    PrintHelper.getInstance().printBookOrder((ReserveOrderData)data, true, null);
                    return;
                }
            }
            else if (sender == btnDetail)
            {
                if (data is OrderData)
                {
                    // Regular order details open through OrderController, while reservation
                    // details open a new OrderBookDetailDialog directly.
                    OrderController.getInstance().showOrderDetailDialog((OrderData)data);
                    return;
                }
                else
                {
                    new OrderBookDetailDialog((ReserveOrderData)data).Show();
                    return;
                }
            }
            else if (sender == btnChange)
            {
                // btnChange is placed only on reservation rows, so data is cast straight to
                // ReserveOrderData. When reserveProductDetail hands back a product through the
                // callback, it is stored on the reservation before AddBookOrderDialog opens with
                // it.
                HttpAction.getInstance().reserveProductDetail(((ReserveOrderData)data),
                  (product) =>
                  {
                      ((ReserveOrderData)data).Product = product;
                      new AddBookOrderDialog((ReserveOrderData)data).Show();
                  });
                return;
            }
            else if (sender == btnDeliver)
            {
                // orderData stays null unless data is an OrderData. The deliver button is only
                // placed on takeout order rows.
                OrderData orderData = null;
                if (data is OrderData)
                {
                    orderData = (OrderData)data;
                }
                if (orderData.Module == "takeOut")
                {
                    // The action is chosen from the button's caption as set during the bind. The
                    // default caption opens DeliverDialog, and the other two captions are the ones
                    // set for status 8.
                    switch (btnDeliver.Text)
                    {
                        case "发货":
                            new DeliverDialog(orderData).Show();
                            break;
                        case "呼叫骑手":
                            // Calls a static HttpAction method directly rather than going through
                            // getInstance, passing 2 along with null and two empty strings.
                            HttpAction.deliverOrder(orderData, 2, null, "", "");
                            break;
                        case "取消配送":
                            // DeliverType is checked again before cancelling. If it is not 2, a
                            // toast is shown and no request is made.
                            if (orderData.DeliverType == 2)
                            {
                                HttpAction.cancelDeliverOrder(orderData, true);
                            }
                            else
                            {
                                DialogManage.getInstance().showToast("此订单不能取消配送");
                            }
                            break;
                    }
                }
            }

        }


        /// <summary>
        /// Selection has no visual effect on this row because the body is empty.
        /// </summary>
        public void setSelect(bool isSelect)
        {
        }

        public void setDefaultBackColor()
        {
            // Parity of the stored index picks the colour, so alternate rows are striped: 0, 2, 4
            // are white and 1, 3, 5 are shaded.
            this.BackColor = (index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under);
        }

        /// <summary>
        /// Returns true whatever BackColor currently is.
        /// </summary>
        public bool isDefaultBackColor()
        {
            return true;
        }

        /// <summary>
        /// 初始化标签
        /// </summary>
        private void initLabel(Label lb, ContentAlignment alignment = ContentAlignment.MiddleCenter)
        {
            // AutoSize together with Dock Fill lets the label fill its cell while the text stays
            // centred by TextAlign.
            lb.AutoSize = true;
            lb.Dock = DockStyle.Fill;
            lb.Font = MxFont.Default.font_10px;
            lb.TextAlign = alignment;
        }

        /// <summary>
        /// Styles a button as flat, borderless text in the theme colour, and wires it to btn_click.
        /// Each new button gets exactly one handler because the buttons are rebuilt on every bind.
        /// </summary>
        private void initButton(Button btn, string text)
        {
            btn.Dock = DockStyle.Fill;
            btn.Font = MxFont.Default.font_10px;
            btn.Text = text;
            btn.Margin = new Padding(0);
            btn.Padding = new Padding(0);
            btn.TextAlign = ContentAlignment.MiddleCenter;
            btn.ForeColor = MxColor.Default.them_main;
            btn.Click += new EventHandler(btn_click);
            btn.Cursor = Cursors.Hand;
            btn.FlatStyle = FlatStyle.Flat;
            // The background is transparent for normal, hover and pressed states, so the button
            // reads as clickable text on the row's striped colour.
            btn.BackColor = System.Drawing.Color.Transparent;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        }
    }
}
