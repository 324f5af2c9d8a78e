/*
 * Displays one order as a scrollable form and offers the actions its state allows.
 * InitializeComponent lays out fixed section headings over auto-sized flow panels, InitUI styles
 * them and creates eight action buttons, and initData clears and refills every panel from the data
 * field through addText and addProduct before choosing which buttons enter btnPane. btn_click then
 * routes each click, by sender, to HttpAction, PrintHelper, OrderController or a follow-up dialog,
 * using whatever order data holds at that moment. refreshOrderData swaps the order and repeats
 * initData. The methods share rowHeight, written by two-column rows and read by later rows, and
 * the deliver button's caption, written by initData and read by btn_click.
 */
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Shows one order in sections of flow panels and offers buttons chosen by Module,
    /// ApiOrderStatus and reminder state.
    /// </summary>
    public class OrderDetailDialog : BaseDialog
    {

        /// <summary>
        /// The order on display. The constructor sets it and refreshOrderData replaces it, and
        /// initData, btn_click and getOrderData all read the current value.
        /// </summary>
        private OrderData data;
        private IContainer components;
        private TableLayoutPanel rootPane;
        private ScrollPanel panel1;
        private TableLayoutPanel tpScroll;
        private Panel panel2;
        private Label lbTradeId;
        private Label lbOrderCount;
        private Label lbOrderId;
        private FlowLayoutPanel flPrice;
        private Label label6;
        private FlowLayoutPanel flOrder;
        private Label label7;
        private FlowLayoutPanel flMember;
        private Label label8;
        private FlowLayoutPanel flProduct;
        private Label lbOrderExtendForm;
        private FlowLayoutPanel flOrderForm;
        private EditText editText1;
        private FlowLayoutPanel flDeliver;
        private Label lbDeliverMsg;
        private FlowLayoutPanel flAfterSale;
        private TableLayoutPanel afterSalePane;
        private Label lbAfterSale;
        private Label lbRefundAmount;
        private FlowLayoutPanel btnPane;

        private int rowHeight = 12;
        /// <summary>
        /// Pixels taken off a flow panel's width before it is split into columns, in every width
        /// calculation of addText and addProduct.
        /// </summary>
        private int scrollbarWidth = 28;

        /// <summary>
        /// The buttons are built in InitUI and placed by initData, so InitUI must run first. The
        /// scroll panel is refreshed last so it sees the filled rows.
        /// </summary>
        public OrderDetailDialog(OrderData data)
        {
            // The order must be stored before initData reads it.
            this.data = data;
            // Creates the panels and labels that InitUI styles and initData fills.
            InitializeComponent();
            InitUI();
            initData();
            panel1.refreshScroll();
        }

        /// <summary>
        /// Styles the designer controls and builds the action buttons, after the base dialog's own
        /// setup.
        /// </summary>
        protected override void InitUI()
        {
            base.InitUI();
            // UiParams collects the seven flow panels and applies one background colour to each of
            // them.
            new UiParams<FlowLayoutPanel>().Add(flPrice).Add(flOrder).Add(flMember).Add(flProduct).Add(flOrderForm).Add(flDeliver).Add(flAfterSale)
                .updateUI(fl => fl.BackColor = MxColor.Default.line_under);
            // Ten labels, the section headings and the header line among them, get the 10px font.
            new UiParams<Label>().Add(lbOrderId).Add(lbOrderCount).Add(lbTradeId).Add(label6).Add(label7).Add(label8).Add(lbOrderExtendForm).Add(lbDeliverMsg).Add(lbAfterSale).Add(lbRefundAmount)
                .updateUI(lb => lb.Font = MxFont.Default.font_10px);
            // The order count and serial number take the theme colour, while the order id keeps
            // its default colour.
            lbOrderCount.ForeColor = MxColor.Default.them_main;
            lbTradeId.ForeColor = MxColor.Default.them_main;

            // The buttons are built in code rather than in InitializeComponent, and they belong to
            // no container until initData adds some of them to btnPane.
            btnReceive = new MxButton();
            btnReject = new MxButton();
            btnPrint = new MxButton();
            btnCancel = new MxButton();
            btnReply = new MxButton();
            btnFinish = new MxButton();
            btnDeliver = new MxButton();
            btnRefund = new MxButton();

            // These captions are only the starting text. initData later rewrites the deliver
            // button's caption for each takeOut state and the finish button's caption for selfTake
            // orders.
            initButton(btnReceive, "接单");
            initButton(btnReject, "拒单");
            initButton(btnPrint, "打印");
            initButton(btnReply, "回复");
            initButton(btnCancel, "取消订单");
            initButton(btnFinish, "完成配送");
            initButton(btnDeliver, "发货");
            initButton(btnRefund, "退款");
        }

        /// <summary>
        /// Each button gets btn_click here, once. Buttons are reused across refreshes, so calling
        /// this again would make one click fire twice.
        /// </summary>
        private void initButton(MxButton btn, String text)
        {
            btn.Text = text;
            // Every button gets the same 100 by 32 size, which fits inside the 42-pixel button row
            // of rootPane.
            btn.Size = new Size(100, 32);
            btn.initStyle(ButtonType.raduis32_line_them);
            // The shared handler tells the buttons apart by sender reference. Only the deliver
            // branch also looks at the caption.
            btn.Click += btn_click;
            btn.Selectable = true;
        }

        /// <summary>
        /// Each of these instances lasts for the dialog's life, and initData only moves them in and
        /// out of btnPane.
        /// </summary>
        private MxButton btnReceive;
        private MxButton btnReject;
        private MxButton btnPrint;
        private MxButton btnCancel;
        private MxButton btnReply;
        private MxButton btnFinish;
        private MxButton btnDeliver;
        private MxButton btnRefund;

        /// <summary>
        /// Compares sender against each button field in turn and runs one action on the current
        /// order. The first match wins, and a sender that is none of the eight does nothing.
        /// </summary>
        private void btn_click(object sender, EventArgs e)
        {
            if (sender == btnReceive)
            {//接单
                // Accepting passes only the order id, while the other actions pass the whole
                // OrderData.
                HttpAction.getInstance().acceptOrder(data.OrderId, false, true);
            }
            else if (sender == btnReject)
            {//拒单
                // Rejecting hands the whole order to getRefuseOrderReason.
                HttpAction.getInstance().getRefuseOrderReason(data);
            }
            else if (sender == btnReply)
            {//回复
                // Data can be swapped by refreshOrderData, so the reminder is checked again at
                // click time.
                if (data.RemindInfo != null)
                {
                    new RePlyDialog(data).Show();
                }
            }
            else if (sender == btnCancel)
            {//取消
                HttpAction.getInstance().cancelOrder(data, true);
            }
            else if (sender == btnFinish)
            {//完成
                HttpAction.getInstance().finishOrder(data, true);
            }
            else if (sender == btnPrint)
            {//打印
                // When the category setting exists and IsOpen is 1, the print dialog opens.
                // Otherwise the order prints straight away.
                if (CashierPool.printCateSetting != null && CashierPool.printCateSetting.IsOpen == 1)
                {
                    new PrintOrderDialog(data).Show();
                }
                else
                {
                    PrintHelper.getInstance().printOrder(data, null);
                }
            }
            else if (sender == btnDeliver)
            {
                // The literal is the receiver of Equals, so a null Module simply fails this test
                // here, unlike the instance comparisons in initData.
                if ("takeOut".Equals(data.Module))
                {
                    // The deliver button's action is picked by its current caption, which initData
                    // sets for the order state. These cases must match those captions exactly, and
                    // a caption with no case does nothing.
                    switch (btnDeliver.Text)
                    {
                        case "发货":
                            new DeliverDialog(data).Show();
                            break;
                        case "呼叫骑手":
                            HttpAction.deliverOrder(data, 2, null, "", "");
                            break;
                        case "取消配送":
                            // Cancelling delivery is allowed only for DeliverType 2. Any other
                            // type gets a toast and no request.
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
            else if (sender == btnRefund)
            {//退款
                // Refund goes through OrderController instead of HttpAction, and it gets the whole
                // order.
                OrderController.getInstance().refundOrder(data);
            }
        }

        /// <summary>
        /// Rebuilds every section and the button set from data. Each flow panel is cleared before
        /// it is refilled, so a second call from refreshOrderData replaces rows rather than
        /// stacking them. The sections fill in this order: price, order status, contact, products,
        /// extend form, after-sale, delivery, then buttons.
        /// </summary>
        private void initData()
        {
            // The header labels auto-size. The order id and count dock left and the serial number
            // docks right.
            lbOrderId.Text = "订单号:" + data.OrderId;
            lbTradeId.Text = "流水号:" + data.TradeId;
            // OrderTimes 3 gives "(第3次下单)".
            lbOrderCount.Text = String.Format("(第{0}次下单)", data.OrderTimes);
            flPrice.Controls.Clear();
            // This two-column row must come before the right-aligned tag so the tag gets a
            // measured height. The pair (weight 2, 322) plus the tag (weight 2, 322) fill the
            // 644-wide first row.
            addText(flPrice, "商品总价:", "￥" + data.ProductAmount, false, 0, 2);
            addText(flPrice, String.Format("[{0}订单]", ApplicationConfig.get(data.Module)), 2);
            // Style 1 shows the paid amount in red. The row has no zero check, so "￥0" still
            // shows.
            addText(flPrice, "支付金额:", String.Format("￥{0}", data.TradeInfo.IncomeAmount), false, 1, 3);
            addText(flPrice, "支付方式:", data.TradeInfo.PayTypeText, false, 0, 3);
            // The raw FromType value goes through ApplicationConfig.get for its display text, as
            // Module does on the tag row.
            addText(flPrice, "订单来源:", ApplicationConfig.get(data.TradeInfo.FromType), false, 0, 3);

            // The total discount comes from getCouponAmount, is formatted by decimal2String and is
            // shown in green (style 3). The row is unflagged, so it shows even at zero.
            addText(flPrice, "共优惠:", "￥" + DecimalUtil.decimal2String(data.TradeInfo.getCouponAmount()), false, 3, 3);
            // Every row from here on is flagged, so each zero amount is skipped and the remaining
            // rows close up three to a line.
            addText(flPrice, "配送费:", "￥" + data.Freight, true, 0, 3);
            addText(flPrice, "打包费:", "￥" + data.PackageAmount, true, 0, 3);
            addText(flPrice, "会员优惠:", "￥" + DecimalUtil.decimal2String(data.TradeInfo.MemberCoupon), true, 0, 3);
            addText(flPrice, "活动优惠:", "￥" + DecimalUtil.decimal2String(data.TradeInfo.ActivityCoupon), true, 0, 3);
            addText(flPrice, "卡券优惠:", "￥" + DecimalUtil.decimal2String(data.TradeInfo.CardCoupon), true, 0, 3);
            addText(flPrice, "积分抵扣:", "￥" + DecimalUtil.decimal2String(data.TradeInfo.PointDeduction), true, 0, 3);
            addText(flPrice, "微信代金券:", "￥" + DecimalUtil.decimal2String(data.TradeInfo.CouponFee), true, 0, 3);
            flOrder.Controls.Clear();
            // Weight 1 puts the status on a row of its own.
            addText(flOrder, "订单状态:", data.getStatusText(), false, 2, 1);

           
            // CreateTime and PayTime are shown as given, with no formatting here.
            addText(flOrder, "下单时间:", data.CreateTime, false, 0, 3);
            addText(flOrder, "支付时间:", data.TradeInfo.PayTime, false, 0, 3);
            // Module is compared with an instance Equals, so it must be non-null by this point.
            if (data.Module.Equals("takeOut"))
            {
                // For takeOut the create, pay and delivery times fill one row of three, and the
                // delivery status begins the next row. For selfTake the booking time takes the
                // third slot instead.
                addText(flOrder, "配送时间:", data.ExpecteArriveTime, false, 0, 3);
            }
            if (data.Module.Equals("selfTake"))
            {
                addText(flOrder, "自取时间:", data.BookingTime, false, 0, 3);
            }
            if (data.Module.Equals("takeOut"))
            {
                addText(flOrder, "配送状态:", data.DeliverStatusText, false, 0, 3);
            }
            // An AfterSaleStatus of 0 adds no row. Any other value shows the status text.
            if (data.AfterSaleStatus != 0)
            {
                addText(flOrder, "售后状态:", data.AfterSaleStatusText, false, 0, 3);
            }
            // A null or empty RefundReason adds no row.
            if (!String.IsNullOrEmpty(data.RefundReason))
            {
                addText(flOrder, "拒单原因:", data.RefundReason, false, 0, 3);
            }

            flMember.Controls.Clear();
            if (data.Module.Equals("eatIn"))
            {
                // For eat-in only the name is shown, and it spans a full row.
                addText(flMember, "姓名:", data.Nickname, false, 0, 1);
            }
            else
            {
                addText(flMember, "姓名:", data.Nickname, false, 0, 3);
                addText(flMember, "电话:", data.Telephone, false, 0, 3);
                // The blank pair fills the third column, so name and phone take one row and the
                // address starts on a new one.
                addText(flMember, "", "", false, 0, 3);
            }
            if (data.Module.Equals("takeOut"))
            {
                // The address parts are joined with no separator, and a null part adds nothing
                // under C# string concatenation.
                addText(flMember, "地址:", data.Province + data.City + data.Area + data.Address, false, 0, 1);
            }
            // The remark gets its own full row for every module.
            if (!String.IsNullOrEmpty(data.Remark))
            {
                addText(flMember, "备注:", data.Remark, false, 0, 1);
            }

            flProduct.Controls.Clear();
            // Each detail gets a three-column row plus optional sub-lines from addProduct. An
            // empty list leaves the panel empty, but its heading still shows.
            foreach (OrderDetailData orderDetailData in data.DetailList)
            {
                addProduct(flProduct, orderDetailData);
            }

            flOrderForm.Controls.Clear();
            if (data.ExtendForm != null)
            {
                foreach (ExtendFormData extendForm in data.ExtendForm)
                {
                    // Each extend form entry becomes an indented style-4 line, "  Name:Value", one
                    // per row, with an empty name label in front.
                    addText(flOrderForm, "", String.Format("  {0}:{1}", extendForm.Name, extendForm.Value), false, 4, 1);
                }
            }
            // A non-null but empty form list hides the heading as well.
            if (data.ExtendForm != null && data.ExtendForm.Count > 0)
            {
                lbOrderExtendForm.Visible = true;
            }
            else
            {
                lbOrderExtendForm.Visible = false;
            }

            // RefundDetailList and DetailList are iterated without a null check, so both must be
            // non-null.
            afterSalePane.Visible = data.RefundDetailList.Count > 0;
            // A null TradeInfo shows "0.00" rather than failing here.
            lbRefundAmount.Text = String.Format("退款总金额：￥{0}", data.TradeInfo != null ? DecimalUtil.decimal2String(data.TradeInfo.RefundAmount) : "0.00");
            flAfterSale.Controls.Clear();
            // After-sale items reuse addProduct. Passing flAfterSale switches it to refund amounts
            // and adds reason and time lines.
            foreach (OrderDetailData orderDetailData in data.RefundDetailList)
            {
                addProduct(flAfterSale, orderDetailData);
            }
            flDeliver.Controls.Clear();
            // The section shows if either an express name or rider records exist. Rider records
            // win, and the express name and number appear only when DeliverInfo is null.
            if (!String.IsNullOrEmpty(data.ExpressName) || data.DeliverInfo != null)
            {
                lbDeliverMsg.Visible = true;
                if (data.DeliverInfo == null)
                {
                    // The express name and number each take one full row.
                    addText(flDeliver, "物流公司:", data.ExpressName, false, 0, 1);
                    addText(flDeliver, "物流单号:", data.ExpressNo, false, 0, 1);
                }
                else
                {
                    foreach (DeliverInfo deliverInfo in data.DeliverInfo)
                    {
                        // Each rider record becomes one line: creation time, rider name in
                        // brackets, phone and delivery system in parentheses, then the status
                        // after a full-width colon.
                        String text = String.Format("{0}  [{1}]({2}/{3})：{4}", deliverInfo.CreateTime, deliverInfo.RiderName, deliverInfo.RiderPhone, deliverInfo.DeliverySysName, deliverInfo.DriverStatusText);
                        // The whole line is the auto-sized name label, and the value label is
                        // empty.
                        addText(flDeliver, text, "", false, 0, 1);
                    }
                }
            }
            else
            {
                lbDeliverMsg.Visible = false;
            }

            // The buttons are created once and reused, and Clear only detaches them so they can be
            // added again. btnPane flows right to left, so the first button added ends up
            // rightmost.
            btnPane.Controls.Clear();
            // A Module outside the three cases, or a status with no case, leaves btnPane empty.
            // For eatIn, that is any status other than 1, 2 and 3.
            switch (data.Module)
            {
                case "eatIn":
                    switch (data.ApiOrderStatus)
                    {
                        case 1://待接单
                            // These show left to right as accept, reject, print, with print at the
                            // right edge.
                            btnPane.Controls.Add(btnPrint);
                            btnPane.Controls.Add(btnReject);
                            btnPane.Controls.Add(btnReceive);
                            break;
                        case 2://已接单
                            // These show left to right as cancel, print, refund.
                            btnPane.Controls.Add(btnRefund);
                            btnPane.Controls.Add(btnPrint);
                            btnPane.Controls.Add(btnCancel);
                            break;
                        case 3:
                            //已消费
                            btnPane.Controls.Add(btnPrint);
                            break;
                    }
                    break;
                case "takeOut":
                    // When a reminder is present, these buttons replace the status-based set
                    // whatever the status is.
                    if (data.RemindInfo != null)
                    {//催单，按钮不同
                        // These show left to right as reply, cancel, print, refund. The reply
                        // button appears only in this branch, which matches the RemindInfo check
                        // in btn_click.
                        btnPane.Controls.Add(btnRefund);
                        btnPane.Controls.Add(btnPrint);
                        btnPane.Controls.Add(btnCancel);
                        btnPane.Controls.Add(btnReply);
                    }
                    else
                    {
                        switch (data.ApiOrderStatus)
                        {
                            case 1://待接单
                                btnPane.Controls.Add(btnPrint);
                                btnPane.Controls.Add(btnReject);
                                btnPane.Controls.Add(btnReceive);
                                break;
                            case 4:
                            case 5:
                            case 8:
                                // Status 8 gets the deliver button only when DeliverType is 2.
                                // isRedeployOrder then decides whether the button calls a rider or
                                // cancels delivery. Statuses 4 and 5 always get the deliver
                                // button.
                                if (data.ApiOrderStatus == 8)
                                {//已发货，骑手退单
                                    btnPane.Controls.Add(btnRefund);
                                    btnPane.Controls.Add(btnPrint);
                                    btnPane.Controls.Add(btnCancel);
                                    if (data.DeliverType == 2)
                                    {
                                        if (data.isRedeployOrder())
                                        {
                                            btnDeliver.Text = "呼叫骑手";
                                        }
                                        else
                                        {
                                            btnDeliver.Text = "取消配送";
                                        }
                                        btnPane.Controls.Add(btnDeliver);
                                    }
                                }
                                else
                                {
                                    btnPane.Controls.Add(btnRefund);
                                    btnPane.Controls.Add(btnPrint);
                                    btnPane.Controls.Add(btnCancel);
                                    btnDeliver.Text = "发货";
                                    btnPane.Controls.Add(btnDeliver);
                                }
                                break;
                            case 3://已完成
                                btnPane.Controls.Add(btnPrint);
                                break;
                            // Status 7 gets refund, print and cancel, with no deliver button.
                            case 7:
                                btnPane.Controls.Add(btnRefund);
                                btnPane.Controls.Add(btnPrint);
                                btnPane.Controls.Add(btnCancel);
                                break;
                        }
                    }
                    break;
                case "selfTake":
                    switch (data.ApiOrderStatus)
                    {
                        case 1://待接单
                            btnPane.Controls.Add(btnPrint);
                            btnPane.Controls.Add(btnReject);
                            btnPane.Controls.Add(btnReceive);
                            break;
                        case 4:
                        case 6:
                            // Self-take reuses the finish button with a self-take caption. The
                            // click still calls finishOrder.
                            btnFinish.Text = "完成自取";
                            btnPane.Controls.Add(btnRefund);
                            btnPane.Controls.Add(btnPrint);
                            btnPane.Controls.Add(btnCancel);
                            btnPane.Controls.Add(btnFinish);
                            break;
                        case 3://已完成
                            btnPane.Controls.Add(btnPrint);
                            break;
                        case 7:
                            btnPane.Controls.Add(btnRefund);
                            btnPane.Controls.Add(btnPrint);
                            btnPane.Controls.Add(btnCancel);
                            break;
                    }
                    break;
            }
            // Runs after the final button set is in place so it covers exactly those buttons.
            addPressEvent(btnPane.Controls);
        }

        //添加文字
        private void addText(FlowLayoutPanel fl, string text, string value, bool isCheckPrice = false, int valueColor = 0, int weight = 3)
        {
            // Only rows flagged with isCheckPrice are dropped when the amount after "￥" is zero or
            // negative. "￥0" is skipped and "￥3.5" is shown. Rows without the flag always show,
            // even at zero.
            if (isCheckPrice && value.StartsWith("￥"))
            {
                // getDecimal parses the text after the "￥", and the row is dropped when the
                // comparison gives zero or less.
                if (DecimalUtil.getDecimal(value.Substring(1)).CompareTo(decimal.Zero) <= 0)
                {
                    return;
                }
            }
            // The name label auto-sizes, so its width and height come from its text and are read
            // below to size the value label.
            Label tv_name = new Label();
            tv_name.AutoSize = true;
            tv_name.Margin = new Padding(0, 2, 0, 0);
            tv_name.Text = text;
            tv_name.Font = MxFont.Default.font_10px;
            // The name goes in before the value, so each pair sits side by side in the flow.
            fl.Controls.Add(tv_name);
            Label tv_value = new Label();
            tv_value.Font = MxFont.Default.font_10px;
            tv_value.AutoSize = false;
            tv_value.Margin = new Padding(0, 2, 0, 0);
            // These four captions are matched by exact text to get a leading minus, so "￥2.00"
            // becomes "-￥2.00". Renaming a caption here or in initData drops the sign.
            if (text.Equals("会员优惠:") || text.Equals("活动优惠:") || text.Equals("卡券优惠:") || text.Equals("积分抵扣:"))
            {
                tv_value.Text = "-" + value;
            }
            else
            {
                tv_value.Text = value;
            }
            // The value label is not auto-sized, so it copies the name's height.
            tv_value.Height = tv_name.Height;
            // Every two-column row records its height here, and the right-aligned rows and product
            // rows reuse the last value. Before any two-column row has been added, 12 is used.
            rowHeight = tv_value.Height;
            // Style 4 is for indented sub-lines: smaller font, secondary colour and no top margin.
            // Any value outside 0–4 keeps the label's default colour.
            switch (valueColor)
            {
                case 0:
                    tv_value.ForeColor = MxColor.Default.text_1;
                    break;
                case 1:
                    tv_value.ForeColor = MxColor.Default.text_red;
                    break;
                case 2:
                    tv_value.ForeColor = MxColor.Default.them_main;
                    break;
                case 3:
                    tv_value.ForeColor = MxColor.Default.text_greed;
                    break;
                case 4:
                    tv_value.Font = MxFont.Default.font_8px;
                    tv_value.ForeColor = MxColor.Default.text_2;
                    tv_value.Margin = new Padding(0);
                    break;
            }
            // The value takes its share of the row minus the name's width. For example, with a
            // panel 672 wide: (672 - 28) / 3 = 214, so a 60-wide name leaves 154 and three pairs
            // fill one row. Weight 1 spans the whole row. The division is integer.
            tv_value.Width = (fl.Width - scrollbarWidth) / weight - tv_name.Width;
            fl.Controls.Add(tv_value);
        }

        //添加文字  右对齐
        private void addText(FlowLayoutPanel fl, string text, int weight = 2)
        {
            // This row is right-aligned, uses the height of the last two-column row and takes
            // (width - 28) / weight. With weight 2 that is 322.
            Label tv_value = new Label();
            // The tag label has a fixed size, so it needs rowHeight and a computed width for its
            // right alignment to take effect.
            tv_value.Font = MxFont.Default.font_10px;
            tv_value.Margin = new Padding(0, 2, 0, 0);
            tv_value.Text = text;
            tv_value.AutoSize = false;
            tv_value.Height = rowHeight;
            tv_value.Width = (fl.Width - scrollbarWidth) / weight;
            tv_value.TextAlign = ContentAlignment.MiddleRight;
            // The tag is always in the theme colour, with no zero check and no sign handling.
            tv_value.ForeColor = MxColor.Default.them_main;
            fl.Controls.Add(tv_value);
        }

        //添加商品
        private void addProduct(FlowLayoutPanel productPane, OrderDetailData detail)
        {
            // Each product adds a row of name, count and price, then any indented sub-lines. In
            // the after-sale pane it also adds a row for reason and time.
            Label productName = new Label();
            productName.AutoSize = false;
            productName.Margin = new Padding(0, 2, 0, 0);
            productName.Text = detail.SpuName;
            productName.Font = MxFont.Default.font_10px;
            // Product labels take rowHeight from the last addText call. The sub-lines below call
            // addText again, which updates rowHeight for the next product.
            productName.Height = rowHeight;
            // Name, count and price take 1/2, 1/4 and 1/4 of (width - 28). With 672 that is 322,
            // 161 and 161, filling one 644 row.
            productName.Width = (productPane.Width - scrollbarWidth) / 2;
            productPane.Controls.Add(productName);
            Label number = new Label();
            number.Font = MxFont.Default.font_10px;
            number.AutoSize = false;
            number.Margin = new Padding(0, 2, 0, 0);
            // A count of 2 shows as "x2".
            number.Text = "x" + detail.Count;
            number.Height = rowHeight;
            number.Width = (productPane.Width - scrollbarWidth) / 4;
            number.TextAlign = ContentAlignment.MiddleCenter;
            productPane.Controls.Add(number);
            Label price = new Label();
            price.Font = MxFont.Default.font_10px;
            price.AutoSize = false;
            price.Margin = new Padding(0, 2, 0, 0);
            // The pane is told apart by reference. After-sale rows show CancelAmount and product
            // rows show PriceTotal.
            price.Text = "￥" + (productPane == flAfterSale ? detail.CancelAmount : detail.PriceTotal);
            price.Height = rowHeight;
            price.Width = (productPane.Width - scrollbarWidth) / 4;
            price.TextAlign = ContentAlignment.MiddleRight;
            productPane.Controls.Add(price);
            if (!String.IsNullOrEmpty(detail.PropertiesText) || !String.IsNullOrEmpty(detail.SkuSpecString))
            {
                // PropertiesText "A" with SkuSpecString "B" gives "  A；B". With an empty
                // PropertiesText it gives "  B", with no separator.
                addText(productPane, "", String.Format("  {0}{1}{2}", detail.PropertiesText, String.IsNullOrEmpty(detail.PropertiesText) ? "" : "；", detail.SkuSpecString)
                    , false, 4, 1);
            }
            if (!String.IsNullOrEmpty(detail.Remark))
            {
                // The item remark shows as a sub-line in both panes, so an after-sale item with a
                // remark shows it here and again as the refund reason below.
                addText(productPane, "", "  备注:" + detail.Remark, false, 4, 1);
            }
            if (detail.ExtendForm != null)
            {
                foreach (ExtendFormData extendForm in detail.ExtendForm)
                {
                    addText(productPane, "", String.Format("  {0}:{1}", extendForm.Name, extendForm.Value), false, 4, 1);
                }
            }

            // After-sale rows add a reason and time line. An empty remark shows "无" as the reason.
            if (productPane == flAfterSale)
            {
                Label lbReason = new Label();
                lbReason.AutoSize = false;
                lbReason.Margin = new Padding(0, 2, 0, 0);
                lbReason.Text = String.Format("退款原因：{0}", String.IsNullOrEmpty(detail.Remark) ? "无" : detail.Remark);
                lbReason.Font = MxFont.Default.font_10px;
                lbReason.ForeColor = MxColor.Default.text_2;
                lbReason.Height = rowHeight;
                // Reason and time each take half the row, and the time is right-aligned.
                lbReason.Width = (productPane.Width - scrollbarWidth) / 2;
                productPane.Controls.Add(lbReason);
                Label lbTime = new Label();
                lbTime.AutoSize = false;
                lbTime.Margin = new Padding(0, 2, 0, 0);
                lbTime.Text = String.Format("退款时间：{0}", detail.CreateTime);
                lbTime.Font = MxFont.Default.font_10px;
                lbTime.ForeColor = MxColor.Default.text_2;
                lbTime.Height = rowHeight;
                lbTime.Width = (productPane.Width - scrollbarWidth) / 2;
                lbTime.TextAlign = ContentAlignment.MiddleRight;
                productPane.Controls.Add(lbTime);
            }
        }

        /// <summary>
        /// Returns the order currently shown, which refreshOrderData may have replaced since
        /// construction.
        /// </summary>
        public OrderData getOrderData()
        {
            return data;
        }

        /// <summary>
        /// Rebuilds every section and the button set from the new order, and getOrderData then
        /// returns it.
        /// </summary>
        public void refreshOrderData(OrderData data)
        {
            this.data = data;
            // initData runs again without InitUI, so no new buttons or handlers are made. Only the
            // rows change, along with which buttons sit in btnPane.
            initData();
            // The scroll extent is recomputed for the rebuilt rows.
            panel1.refreshScroll();
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base dialog release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Builds the fixed layout. rootPane has a filling row for the scroll panel and a 42-pixel
        /// row for btnPane. Inside it, tpScroll stacks 14 rows: the header, then each 32-pixel
        /// heading above its auto-sized flow panel, with afterSalePane and flAfterSale at rows 8
        /// and 9, before the extend form and delivery rows. The 692-wide tpScroll has 10 pixels of
        /// padding on each side, which leaves the panels 672 wide, the width the column maths in
        /// addText and addProduct divides.
        /// </summary>
        private void InitializeComponent()
        {
            this.rootPane = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new CashierNew.application.view.widget.ScrollPanel();
            this.editText1 = new CashierNew.application.view.widget.EditText();
            this.tpScroll = new System.Windows.Forms.TableLayoutPanel();
            this.flAfterSale = new System.Windows.Forms.FlowLayoutPanel();
            this.flDeliver = new System.Windows.Forms.FlowLayoutPanel();
            this.lbDeliverMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbTradeId = new System.Windows.Forms.Label();
            this.lbOrderCount = new System.Windows.Forms.Label();
            this.lbOrderId = new System.Windows.Forms.Label();
            this.flPrice = new System.Windows.Forms.FlowLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.flOrder = new System.Windows.Forms.FlowLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.flMember = new System.Windows.Forms.FlowLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.flProduct = new System.Windows.Forms.FlowLayoutPanel();
            this.lbOrderExtendForm = new System.Windows.Forms.Label();
            this.flOrderForm = new System.Windows.Forms.FlowLayoutPanel();
            this.afterSalePane = new System.Windows.Forms.TableLayoutPanel();
            this.lbAfterSale = new System.Windows.Forms.Label();
            this.lbRefundAmount = new System.Windows.Forms.Label();
            this.btnPane = new System.Windows.Forms.FlowLayoutPanel();
            this.rootPane.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpScroll.SuspendLayout();
            this.panel2.SuspendLayout();
            this.afterSalePane.SuspendLayout();
            this.SuspendLayout();
            // 
            // rootPane
            // 
            this.rootPane.AutoSize = true;
            this.rootPane.BackColor = System.Drawing.Color.White;
            this.rootPane.ColumnCount = 2;
            this.rootPane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rootPane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rootPane.Controls.Add(this.panel1, 0, 0);
            this.rootPane.Controls.Add(this.btnPane, 0, 1);
            this.rootPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rootPane.Location = new System.Drawing.Point(4, 34);
            this.rootPane.Margin = new System.Windows.Forms.Padding(0);
            this.rootPane.Name = "rootPane";
            this.rootPane.RowCount = 2;
            this.rootPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rootPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.rootPane.Size = new System.Drawing.Size(692, 477);
            this.rootPane.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.editText1);
            this.panel1.Controls.Add(this.tpScroll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(692, 429);
            this.panel1.TabIndex = 0;
            // 
            // editText1
            // 
            this.editText1.Data = null;
            this.editText1.GotFocus = null;
            this.editText1.HintText = null;
            this.editText1.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.editText1.IsDrawBorder = true;
            this.editText1.IsFocusSelect = false;
            this.editText1.IsReport = false;
            this.editText1.Location = new System.Drawing.Point(59, 266);
            this.editText1.Margin = new System.Windows.Forms.Padding(0);
            this.editText1.MaxLength = 32767;
            this.editText1.Name = "editText1";
            this.editText1.Size = new System.Drawing.Size(0, 0);
            this.editText1.TabIndex = 4;
            this.editText1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editText1.TextChangeListener = null;
            // 
            // tpScroll
            // 
            this.tpScroll.AutoSize = true;
            this.tpScroll.ColumnCount = 1;
            this.tpScroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpScroll.Controls.Add(this.flAfterSale, 0, 9);
            this.tpScroll.Controls.Add(this.flDeliver, 0, 13);
            this.tpScroll.Controls.Add(this.lbDeliverMsg, 0, 12);
            this.tpScroll.Controls.Add(this.panel2, 0, 0);
            this.tpScroll.Controls.Add(this.flPrice, 0, 1);
            this.tpScroll.Controls.Add(this.label6, 0, 2);
            this.tpScroll.Controls.Add(this.flOrder, 0, 3);
            this.tpScroll.Controls.Add(this.label7, 0, 4);
            this.tpScroll.Controls.Add(this.flMember, 0, 5);
            this.tpScroll.Controls.Add(this.label8, 0, 6);
            this.tpScroll.Controls.Add(this.flProduct, 0, 7);
            this.tpScroll.Controls.Add(this.lbOrderExtendForm, 0, 10);
            this.tpScroll.Controls.Add(this.flOrderForm, 0, 11);
            this.tpScroll.Controls.Add(this.afterSalePane, 0, 8);
            this.tpScroll.Dock = System.Windows.Forms.DockStyle.Top;
            this.tpScroll.Location = new System.Drawing.Point(0, 0);
            this.tpScroll.Name = "tpScroll";
            this.tpScroll.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tpScroll.RowCount = 14;
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.Size = new System.Drawing.Size(692, 319);
            this.tpScroll.TabIndex = 3;
            // 
            // flAfterSale
            // 
            this.flAfterSale.AutoSize = true;
            this.flAfterSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flAfterSale.Location = new System.Drawing.Point(10, 220);
            this.flAfterSale.Margin = new System.Windows.Forms.Padding(0);
            this.flAfterSale.Name = "flAfterSale";
            this.flAfterSale.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.flAfterSale.Size = new System.Drawing.Size(672, 15);
            this.flAfterSale.TabIndex = 14;
            // 
            // flDeliver
            // 
            this.flDeliver.AutoSize = true;
            this.flDeliver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flDeliver.Location = new System.Drawing.Point(10, 309);
            this.flDeliver.Margin = new System.Windows.Forms.Padding(0);
            this.flDeliver.Name = "flDeliver";
            this.flDeliver.Padding = new System.Windows.Forms.Padding(5);
            this.flDeliver.Size = new System.Drawing.Size(672, 10);
            this.flDeliver.TabIndex = 11;
            // 
            // lbDeliverMsg
            // 
            this.lbDeliverMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDeliverMsg.Location = new System.Drawing.Point(13, 277);
            this.lbDeliverMsg.Name = "lbDeliverMsg";
            this.lbDeliverMsg.Size = new System.Drawing.Size(666, 32);
            this.lbDeliverMsg.TabIndex = 12;
            this.lbDeliverMsg.Text = "物流信息";
            this.lbDeliverMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.lbTradeId);
            this.panel2.Controls.Add(this.lbOrderCount);
            this.panel2.Controls.Add(this.lbOrderId);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(10, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel2.Size = new System.Drawing.Size(672, 32);
            this.panel2.TabIndex = 0;
            // 
            // lbTradeId
            // 
            this.lbTradeId.AutoSize = true;
            this.lbTradeId.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbTradeId.Location = new System.Drawing.Point(672, 10);
            this.lbTradeId.Name = "lbTradeId";
            this.lbTradeId.Size = new System.Drawing.Size(0, 12);
            this.lbTradeId.TabIndex = 2;
            // 
            // lbOrderCount
            // 
            this.lbOrderCount.AutoSize = true;
            this.lbOrderCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbOrderCount.Location = new System.Drawing.Point(0, 10);
            this.lbOrderCount.Name = "lbOrderCount";
            this.lbOrderCount.Size = new System.Drawing.Size(0, 12);
            this.lbOrderCount.TabIndex = 1;
            // 
            // lbOrderId
            // 
            this.lbOrderId.AutoSize = true;
            this.lbOrderId.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbOrderId.Location = new System.Drawing.Point(0, 10);
            this.lbOrderId.Margin = new System.Windows.Forms.Padding(0);
            this.lbOrderId.Name = "lbOrderId";
            this.lbOrderId.Size = new System.Drawing.Size(0, 12);
            this.lbOrderId.TabIndex = 0;
            // 
            // flPrice
            // 
            this.flPrice.AutoSize = true;
            this.flPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flPrice.Location = new System.Drawing.Point(10, 32);
            this.flPrice.Margin = new System.Windows.Forms.Padding(0);
            this.flPrice.Name = "flPrice";
            this.flPrice.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.flPrice.Size = new System.Drawing.Size(672, 15);
            this.flPrice.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(13, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(666, 32);
            this.label6.TabIndex = 2;
            this.label6.Text = "订单状态";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flOrder
            // 
            this.flOrder.AutoSize = true;
            this.flOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flOrder.Location = new System.Drawing.Point(10, 79);
            this.flOrder.Margin = new System.Windows.Forms.Padding(0);
            this.flOrder.Name = "flOrder";
            this.flOrder.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.flOrder.Size = new System.Drawing.Size(672, 15);
            this.flOrder.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(13, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(666, 32);
            this.label7.TabIndex = 4;
            this.label7.Text = "联系信息";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flMember
            // 
            this.flMember.AutoSize = true;
            this.flMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flMember.Location = new System.Drawing.Point(10, 126);
            this.flMember.Margin = new System.Windows.Forms.Padding(0);
            this.flMember.Name = "flMember";
            this.flMember.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.flMember.Size = new System.Drawing.Size(672, 15);
            this.flMember.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(13, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(666, 32);
            this.label8.TabIndex = 6;
            this.label8.Text = "商品信息";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flProduct
            // 
            this.flProduct.AutoSize = true;
            this.flProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flProduct.Location = new System.Drawing.Point(10, 173);
            this.flProduct.Margin = new System.Windows.Forms.Padding(0);
            this.flProduct.Name = "flProduct";
            this.flProduct.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.flProduct.Size = new System.Drawing.Size(672, 15);
            this.flProduct.TabIndex = 7;
            // 
            // lbOrderExtendForm
            // 
            this.lbOrderExtendForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbOrderExtendForm.Location = new System.Drawing.Point(13, 235);
            this.lbOrderExtendForm.Name = "lbOrderExtendForm";
            this.lbOrderExtendForm.Size = new System.Drawing.Size(666, 32);
            this.lbOrderExtendForm.TabIndex = 8;
            this.lbOrderExtendForm.Text = "扩展表单";
            this.lbOrderExtendForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flOrderForm
            // 
            this.flOrderForm.AutoSize = true;
            this.flOrderForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flOrderForm.Location = new System.Drawing.Point(10, 267);
            this.flOrderForm.Margin = new System.Windows.Forms.Padding(0);
            this.flOrderForm.Name = "flOrderForm";
            this.flOrderForm.Padding = new System.Windows.Forms.Padding(5);
            this.flOrderForm.Size = new System.Drawing.Size(672, 10);
            this.flOrderForm.TabIndex = 9;
            // 
            // afterSalePane
            // 
            this.afterSalePane.ColumnCount = 2;
            this.afterSalePane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.afterSalePane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.afterSalePane.Controls.Add(this.lbAfterSale, 0, 0);
            this.afterSalePane.Controls.Add(this.lbRefundAmount, 1, 0);
            this.afterSalePane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.afterSalePane.Location = new System.Drawing.Point(10, 188);
            this.afterSalePane.Margin = new System.Windows.Forms.Padding(0);
            this.afterSalePane.Name = "afterSalePane";
            this.afterSalePane.RowCount = 1;
            this.afterSalePane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.afterSalePane.Size = new System.Drawing.Size(672, 32);
            this.afterSalePane.TabIndex = 15;
            // 
            // lbAfterSale
            // 
            this.lbAfterSale.AutoSize = true;
            this.lbAfterSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAfterSale.Location = new System.Drawing.Point(3, 0);
            this.lbAfterSale.Name = "lbAfterSale";
            this.lbAfterSale.Size = new System.Drawing.Size(53, 32);
            this.lbAfterSale.TabIndex = 0;
            this.lbAfterSale.Text = "售后商品";
            this.lbAfterSale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRefundAmount
            // 
            this.lbRefundAmount.AutoSize = true;
            this.lbRefundAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRefundAmount.Location = new System.Drawing.Point(62, 0);
            this.lbRefundAmount.Name = "lbRefundAmount";
            this.lbRefundAmount.Size = new System.Drawing.Size(607, 32);
            this.lbRefundAmount.TabIndex = 1;
            this.lbRefundAmount.Text = "退款总金额：0.01";
            this.lbRefundAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPane
            // 
            this.btnPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPane.Location = new System.Drawing.Point(0, 435);
            this.btnPane.Margin = new System.Windows.Forms.Padding(0);
            this.btnPane.Name = "btnPane";
            this.btnPane.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnPane.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPane.Size = new System.Drawing.Size(698, 42);
            this.btnPane.TabIndex = 1;
            // 
            // OrderDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 515);
            this.Controls.Add(this.rootPane);
            this.Name = "OrderDetailDialog";
            this.Text = "订单详情";
            this.rootPane.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpScroll.ResumeLayout(false);
            this.tpScroll.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.afterSalePane.ResumeLayout(false);
            this.afterSalePane.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
