/*
 * Shows the outcome of a payment in a dialog. While the payment is pending it counts down 60
 * seconds, and after a result arrives it shows either a success summary with amount and discount
 * rows or a failure or in-progress message with a retry button. Callers open it with Show(Action)
 * and then pass a result to one of the two refreshPayResult overloads. They can also call
 * checkPayStatus first, which polls HttpAction.checkPayStatus every 3 seconds with the same
 * isPolling flag and uuid that the TradeData overload accepts. The System.Timers timers fire off
 * the UI thread and marshal updates through Invoke, and a static WinForms timer keeps the window
 * in front. On success, succeedClose closes the dialog at once or after a countdown, and Close
 * then runs the auto-checkout keyboard command.
 */
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CCWin.SkinClass;
using CommonLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public class PayResultDialog : BaseDialog
    {
        /// <summary>
        /// One-second countdown created in InitUI. Each tick decrements both second and
        /// canCloseTime.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// Counts down the configured checkout window after a success and then closes the dialog.
        /// Created fresh by each succeedClose call.
        /// </summary>
        private System.Timers.Timer cancelTimer;
        /// <summary>
        /// Three-second status poll created by checkPayStatus. It is also registered in
        /// CashierPool.timers under payData.Uuid.
        /// </summary>
        private System.Timers.Timer checkPayStatusTimer;
        /// <summary>
        /// Static, so one field is shared by every instance. Constructing a new dialog stops the
        /// previous dialog's timer before replacing it, so only the newest dialog keeps being
        /// pulled to the foreground.
        /// </summary>
        static System.Windows.Forms.Timer topTimer;
        /// <summary>
        /// Null until refreshPayResult or checkPayStatus stores it, yet btn_Click, the Close
        /// handler and the poll all dereference it.
        /// </summary>
        private PayData payData;
        private PayResult payResult;
        /// <summary>
        /// Set to true only in the success branches. The close handler reads it to decide whether
        /// to run auto-checkout.
        /// </summary>
        bool isPaySuccess = false;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbPayStatus;
        private FlowLayoutPanel flMsg;
        private Label textIncomeAmount;
        private Label lbIncomeAmount;
        private Label textOrderAmount;
        private Label lbOrderAmount;
        private Label lbMsg;
        private MxButton btn;

        /// <summary>
        /// Seconds left before the dialog closes itself. InitUI resets it.
        /// </summary>
        private int second = 60;
        private int canCloseTime = 10;//10后可关闭

        /// <summary>
        /// Starts at 1, so a poll sends 9 requests (counts 1 to 9) before the tick at count 10 does
        /// the final check, roughly 30 seconds after polling starts.
        /// </summary>
        private int checkPayStatusCount = 1;

        /// <summary>
        /// Prefix for lbMsg. The polling branch of the TradeData overload replaces it, and the next
        /// countdown tick shows the new text.
        /// </summary>
        private string msg = "支付状态：正在准备支付...";

        /// <summary>
        /// InitUI has already run in the constructor, so a value set here appears only on the next
        /// countdown tick.
        /// </summary>
        public string Msg { get => msg; set => msg = value; }

        /// <summary>
        /// The countdown starts inside the constructor via InitUI, not when the form is shown. Only
        /// the foreground timer waits for Shown.
        /// </summary>
        public PayResultDialog()
        {
            InitializeComponent();
            CenterToParent();
            flMsg.BackColor = MxColor.Default.line_under;
            lbPayStatus.ForeColor = MxColor.Default.text_1;
            lbPayStatus.Font = MxFont.Default.font_20px_common;

            lbIncomeAmount.ForeColor = MxColor.Default.text_1;
            lbIncomeAmount.Font = MxFont.Default.font_10px_common;

            lbOrderAmount.ForeColor = MxColor.Default.text_1;
            lbOrderAmount.Font = MxFont.Default.font_10px_common;

            textIncomeAmount.ForeColor = MxColor.Default.text_1;
            textIncomeAmount.Font = MxFont.Default.font_10px_common;

            textOrderAmount.ForeColor = MxColor.Default.text_1;
            textOrderAmount.Font = MxFont.Default.font_10px_common;

            lbMsg.ForeColor = MxColor.Default.text_1;
            lbMsg.Font = MxFont.Default.font_10px_common;

            // Closing by any route stops the countdown, foreground and checkout timers.
            this.FormClosed += stopTimer;

            InitUI();
            if (topTimer != null && topTimer.Enabled)
            {
                topTimer?.Stop();
            }
            topTimer = new System.Windows.Forms.Timer();
            topTimer.Interval = 500;
            // Forces this window to the foreground every 500 ms until stopTimer runs.
            topTimer.Tick += (sender,e)=>
            {
                DllUtil.SetForegroundWindow2(Handle);
            };
            //激活置顶
            this.Shown += (object sender, EventArgs e) =>
            {
                // Started on Shown so that Handle refers to a created, visible window.
                topTimer.Start();
            };
        }

        /// <summary>
        /// 停止所有定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stopTimer(object sender, FormClosedEventArgs e)
        {
            topTimer?.Stop();
            cancelTimer?.Stop();
            timer?.Stop();
        }
        
        /// <summary>
        /// Hides the button and the control box so the operator cannot close the dialog during the
        /// first 10 seconds, then starts the one-second countdown.
        /// </summary>
        protected override void InitUI()
        {
            base.InitUI();
            ControlBox = false;
            btn.initStyle(ButtonType.raduis32_fill);
            btn.Visible = false;
            lbMsg.Visible = true;
            second = 60;
            canCloseTime = 10;
            timer = new System.Timers.Timer();
            timer.Elapsed += Timer_Elapsed;
            timer.Interval = 1000;
            timer.AutoReset = true;
            timer.Enabled = true;
            // The initial text matches canCloseTime = 10. Later ticks rewrite it with the
            // remaining count.
            lbMsg.Text = msg + "\n等待支付中，10秒后可手动关闭窗口，请耐心等待";
        }

        /// <summary>
        /// Runs on a thread-pool thread and decrements both counters before checking them. After 10
        /// ticks canCloseTime is 0 and the close controls appear. After 60 ticks second is 0,
        /// polling stops and the dialog closes through this class's Close.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            second--;
            canCloseTime--;
            if (second <= 0)
            {
                timer.Stop();
                checkPayStatusTimer?.Stop();
                // The close must run on the UI thread, hence Invoke. The return skips the label
                // update for a closing form.
                Invoke(new Action(() => Close()));
                return;
            }

            Invoke(new Action(() =>
            {
                lbPayStatus.Text = string.Format("{0}S", second);
                // Reads msg on every tick, so text written by the polling branch shows up here
                // within a second.
                lbMsg.Text = msg + ((canCloseTime <= 0) ? "\n正在等待支付中，可手动关闭窗口，请耐心等待" : string.Format("\n等待支付中，{0}秒后可手动关闭窗口，请耐心等待", canCloseTime));
                if (canCloseTime <= 0)
                {
                    ControlBox = true;
                    btn.Visible = true;
                    btn.Text = "关闭";
                }
            }));
        }

        /// <summary>
        /// The action runs on Shown, after the window exists. Each call adds another Shown handler.
        /// </summary>
        public void Show(Action action)
        {
            this.Shown += (object sender, EventArgs e) =>
            {
                action.Invoke();
            };
            Show();
        }

        /// <summary>
        /// Hides Form.Close with new, so only calls made through a PayResultDialog reference attach
        /// the success handler. The title-bar button or a base-typed Close bypasses it. The handler
        /// runs after the form closes: on success it hides the current main form when running in
        /// the background or when auto-close is enabled, then runs the keyboard command, passing
        /// whether PayFor is 2.
        /// </summary>
        public new void Close()
        {
            this.FormClosed += (object s, FormClosedEventArgs e) =>
            {
                if (isPaySuccess)
                {
                    if (MainController.IsBackground || CashierPool.checkoutSetting.IsAutoCloseCheckout)
                    {
                        MxUiManage.getInstance().currForm.Hide();
                    }
                    AutoCheckoutUtil.executeKeyboardCommand(payResult, payData.PayFor == 2);
                }
            };
            base.Close();
        }

        /// <summary>
        /// Dispatches on the button's current caption, so the captions set in refreshPayResult act
        /// as state. Changing a displayed caption requires changing its case here.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            switch (btn.Text)
            {
                case "检查支付状态(Enter)":
                    // Manual re-check with isPolling false, passing the payment's uuid.
                    HttpAction.checkPayStatus(payResult.TradeId, payResult.PayType, false, false, payData.Uuid);
                    break;

                case "微信支付(Enter)":
                    Close();
                    this.FormClosed += (object sender2, FormClosedEventArgs e2) =>
                    {
                        // Re-submits the same payment with CheckMember cleared and a pay type
                        // derived from AuthCode. It does nothing when there is no AuthCode.
                        payData.CheckMember = 0;
                        if (!String.IsNullOrEmpty(payData.AuthCode))
                        {
                            payData.PayType = PayTypeUtil.getPayType(payData.AuthCode);
                            MainController.getInstance().goPay(payData, true);
                        }
                    };
                    break;

                default:
                    // Contains rather than equality, so countdown captions such as "关闭(5)" from
                    // succeedClose also close the dialog.
                    if (btn.Text.Contains("关闭"))
                    {
                        Close();
                    }
                    break;
            }
        }

        /// <summary>
        /// 简易版支付处理
        /// </summary>
        /// <param name="payData"></param>
        /// <param name="payResult"></param>
        /// <param name="payStatus"></param>
        public void refreshPayResult(PayData payData, PayResult payResult, string payStatus)
        {
            // Any result ends the wait: the data is stored, the close controls appear, and both
            // the countdown and the poll stop.
            this.payData = payData;
            this.payResult = payResult;
            ControlBox = true;
            btn.Visible = true;
            timer.Stop();
            checkPayStatusTimer?.Stop();

            switch (payStatus)
            {
                case "SUCCESS":
                    isPaySuccess = true;
                    btn.Text = "关闭";
                    textIncomeAmount.Visible = true;
                    lbIncomeAmount.Visible = true;
                    textOrderAmount.Visible = true;
                    lbOrderAmount.Visible = true;
                    lbMsg.Visible = false;
                    lbPayStatus.Image = Resources.payment_sueccess_green_icon;
                    lbPayStatus.Text = "支付成功！";

                    lbIncomeAmount.Text = "￥" + payResult.Amount;
                    // The order amount comes from calculateOrderAmount instead of a stored field.
                    lbOrderAmount.Text = "￥" + payResult.calculateOrderAmount();
                    // Any unlisted pay type falls back to the WeChat icon.
                    switch (payResult.PayType)
                    {
                        case "wx_pay":
                            textIncomeAmount.Image = Resources.pay_wechatpay_hand_over_icon;
                            break;

                        case "ali_pay":
                            textIncomeAmount.Image = Resources.pay_alipay_hand_over_icon;
                            break;

                        case "member_wallet":
                            textIncomeAmount.Image = Resources.pay_member_wallet_hand_over_icon;
                            break;

                        case "union_online":
                            textIncomeAmount.Image = Resources.pay_unionpay_hand_over_icon;
                            break;

                        case "union_offline":
                            textIncomeAmount.Image = Resources.pay_unionpay_card_hand_over_icon;
                            break;

                        case "union_qrcode":
                            textIncomeAmount.Image = Resources.pay_unionpay_scan_hand_over_icon;
                            break;

                        default:
                            textIncomeAmount.Image = Resources.pay_wechatpay_hand_over_icon;
                            break;
                    }

                    // Only strictly positive amounts add a row; zero or negative values add
                    // nothing. Rows are appended to flMsg after the now-hidden lbMsg.
                    if (payResult.MemberCoupon.CompareTo(0) > 0)
                    {
                        addMsg("会员优惠", string.Format("-￥{0}", payResult.MemberCoupon));
                    }

                    if (payResult.CardCoupon.CompareTo(0) > 0)
                    {
                        addMsg("优惠券", string.Format("-￥{0}", payResult.CardCoupon));
                    }

                    if (payResult.ActivityCoupon.CompareTo(0) > 0)
                    {
                        addMsg("活动优惠", string.Format("-￥{0}", payResult.ActivityCoupon));
                    }

                    if (payResult.PointDeduction.CompareTo(0) > 0)
                    {
                        addMsg("积分抵扣", string.Format("-￥{0}", payResult.PointDeduction));
                    }

                    // The coupon and settlement rows appear only when both amounts are positive.
                    if (payResult.SettlementTotalFee.CompareTo(0) > 0)
                    {
                        if (payResult.CouponFee.CompareTo(0) > 0)
                        {
                            addMsg("微信代金券优惠", string.Format("-￥{0}", payResult.CouponFee));
                            addMsg("结算金额", string.Format("￥{0}", payResult.SettlementTotalFee));
                        }
                    }
                    // Starts the automatic close. The button caption becomes "关闭(n)" or the dialog
                    // closes immediately.
                    succeedClose();
                    break;

                case "PS_MEMBER_CHANGE_WX_PAY":
                    // This caption routes Enter or a click to the re-submit branch in btn_Click.
                    btn.Text = "微信支付(Enter)";
                    textIncomeAmount.Visible = false;
                    textOrderAmount.Visible = false;
                    lbIncomeAmount.Visible = false;
                    lbOrderAmount.Visible = false;
                    lbMsg.Visible = true;
                    lbPayStatus.Image = Resources.payment_countdown_cyan_icon;
                    lbPayStatus.Text = "支付中";
                    lbMsg.Text = string.Format("当前会员余额不足，可使用微信扣款。\n会员昵称：{0}\n当前余额：{1}元", payResult.Nickname, payResult.RemainAmount);
                    break;

                // Any other status is a failure or an unfinished payment. The header is chosen
                // from payResult.PayStatus rather than the payStatus argument.
                default:

                    btn.Text = "检查支付状态(Enter)";
                    textIncomeAmount.Visible = false;
                    textOrderAmount.Visible = false;
                    lbIncomeAmount.Visible = false;
                    lbOrderAmount.Visible = false;
                    lbMsg.Visible = true;
                    lbPayStatus.Text = "支付失败！";
                    switch (payResult.PayStatus)
                    {
                        case "OPERATE_SETTLING":
                            lbPayStatus.Image = Resources.payment_tips_red_icon;
                            lbPayStatus.Text = "押金已受理！";
                            break;
                        case "USERPAYING":
                            lbPayStatus.Image = Resources.payment_countdown_cyan_icon;
                            lbPayStatus.Text = "支付中！";
                            break;
                        default:
                            lbPayStatus.Image = Resources.payment_faillure_red_icon;
                            lbPayStatus.Text = "支付失败！";
                            // Only a definite failure turns the button into Close. The settling
                            // and paying statuses keep it as a status check.
                            btn.Text = "关闭";
                            break;
                    }

                    lbMsg.Text = payData.Message;

                    break;
            }

            // With a face device configured: a non-null, non-wx_pay type or an empty status sends
            // payStatus and returns. For wx_pay it sends only when Amount is zero. For example,
            // ali_pay sends, wx_pay with Amount 12.5 sends nothing, wx_pay with Amount 0 sends,
            // and a null type with a non-empty status sends nothing.
            string facePortName = CashierConfig.getFaceSetting().PortName;
            // 设置了人脸设备
            if (!String.IsNullOrEmpty(facePortName))
            {
                // 不是微信支付（微信支付交由微信面板回调设置结果）或结果为空时向人脸设备发送数据
                if ((payResult.PayType != null && !payResult.PayType.Equals("wx_pay")) || String.IsNullOrEmpty(payStatus))
                {
                    FaceController.getInstance().sendData(FunctionId.PAY_RESULT, payStatus);
                    return;
                }
            }

            // 设置了人脸设备
            if (!String.IsNullOrEmpty(facePortName) && (payResult.PayType != null && payResult.PayType.Equals("wx_pay")))
            {
                if (payResult.Amount.CompareTo(0) == 0)
                {
                    FaceController.getInstance().sendData(FunctionId.PAY_RESULT, payStatus);
                }
            }
        }

        /// <summary>
        /// Resets the counter and starts a fresh 3-second poll. The timer is registered under
        /// payData.Uuid so the TradeData overload can remove it when a result carries the same
        /// uuid.
        /// </summary>
        public void checkPayStatus(PayData payData, PayResult payResult)
        {
            this.payData = payData;
            this.payResult = payResult;
            checkPayStatusCount = 1;
            checkPayStatusTimer = new System.Timers.Timer();
            checkPayStatusTimer.Elapsed += checkPayStatusTimer_Elapsed;
            checkPayStatusTimer.Interval = 3000;
            checkPayStatusTimer.AutoReset = true;
            checkPayStatusTimer.Enabled = true;
            CashierPool.timers.Add(payData.Uuid, checkPayStatusTimer);
        }

        /// <summary>
        /// Ticks with counts 1 to 9 send a polling request and return. The tick at count 10 stops
        /// the poll and makes one last check. When there is no network it stops the other timers
        /// instead and shows a network error; by then, about 30 seconds in, the close controls are
        /// already visible.
        /// </summary>
        private void checkPayStatusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (checkPayStatusCount < 10)
            {
                HttpAction.checkPayStatus(payResult.TradeId, payResult.PayType, false, true, payData.Uuid);
                checkPayStatusCount++;
                return;
            }
            checkPayStatusTimer?.Stop();
            checkPayStatusCount = 1;
            if (SystemUtil.getNetworkStatus())
            {
                // Final check with isPolling false and an empty uuid, so the response goes through
                // the non-polling path.
                HttpAction.checkPayStatus(payResult.TradeId, payResult.PayType, false, false, "");
            }
            else
            {
                stopTimer(null, null);
                Invoke(new Action(() =>
                {
                    lbPayStatus.Text = "网络异常！";
                    lbPayStatus.Image = Resources.payment_faillure_red_icon;
                    lbMsg.Text = "请检查您的网络是否正常。";
                }));
            }
        }

        /// <summary>
        /// A CheckoutWindowTime above zero starts a countdown on the button. At zero or below, the
        /// buy info is cleared and the dialog closes at once.
        /// </summary>
        private void succeedClose()
        {
            int checkoutTime = CashierConfig.getCheckoutSetting().CheckoutWindowTime;
            if (checkoutTime > 0)
            {
                // Disposes any earlier checkout countdown so that repeated successes cannot leave
                // two running.
                cancelTimer?.Dispose();
                btn.Text = string.Format("关闭({0})", checkoutTime);
                cancelTimer = new System.Timers.Timer();
                cancelTimer.Elapsed += (object sender, ElapsedEventArgs e) =>
                {
                    try
                    {
                        Invoke(new Action(() =>
                        {
                            try
                            {
                                // checkoutTime is captured by the closure and decremented across
                                // ticks. With 3, the button shows 3, then 2 and 1, and the third
                                // tick clears the buy info and closes.
                                if (--checkoutTime <= 0)
                                {
                                    MxUiManage.getInstance().sendMessage<FormMember>((int)MessageEnum.CLEAR_BUY_INFO);
                                    Close();
                                }
                                else
                                {
                                    btn.Text = string.Format("关闭({0})", checkoutTime);
                                }
                            }
                            catch
                            {
                                // Any exception during the tick stops the timers so later ticks do
                                // not repeat the failure.
                                stopTimer(null, null);
                            }
                        }));
                    }
                    catch
                    {
                        stopTimer(null, null);
                    }
                };
                cancelTimer.Interval = 1000;
                cancelTimer.AutoReset = true;
                cancelTimer.Enabled = true;
            }
            else
            {
                MxUiManage.getInstance().sendMessage<FormMember>((int)MessageEnum.CLEAR_BUY_INFO);
                Close();
            }
        }

        /// <summary>
        /// 完善版支付
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isPolling"></param>
        /// <param name="uuid"></param>
        public void refreshPayResult(TradeData data, bool isPolling = false, String uuid = "")
        {
            // 这种是还没结束，继续轮询
            if (isPolling && (data.PayStatus.Equals("NOTPAY") || data.PayStatus.Equals("USERPAYING")))
            {
                // A polling call that is still unpaid only updates msg and the stored status, then
                // returns with every timer still running. The next countdown tick shows the new
                // text.
                msg = "支付状态：查询支付结果中...\n支付信息：" + data.PayStatusText;
                payResult.PayStatus = data.PayStatus;
                return;
            }
            // A final status, or any non-polling call, ends the wait and stops both timers.
            ControlBox = true;
            btn.Visible = true;
            timer.Stop();
            checkPayStatusTimer?.Stop();

            // Removes the poll registration only when a uuid is given and registered.
            if (!String.IsNullOrEmpty(uuid) && CashierPool.timers.ContainsKey(uuid))
            {
                CashierPool.timers.Remove(uuid);
            }

            switch (data.PayStatus)
            {
                // SUCCESS and OPERATE_SUCCESS share the success handling.
                case "SUCCESS":

                case "OPERATE_SUCCESS":

                    isPaySuccess = true;

                    btn.Text = "关闭";
                    textIncomeAmount.Visible = true;
                    lbIncomeAmount.Visible = true;
                    textOrderAmount.Visible = true;
                    lbOrderAmount.Visible = true;
                    lbMsg.Visible = false;
                    lbPayStatus.Image = Resources.payment_sueccess_green_icon;
                    lbPayStatus.Text = "支付成功！";
                    // This overload displays the amounts exactly as returned in data, with no
                    // local calculation.
                    lbIncomeAmount.Text = "￥" + data.IncomeAmount;
                    lbOrderAmount.Text = "￥" + data.OrderAmount;

                    switch (data.PayType)
                    {
                        case "wx_pay":
                            textIncomeAmount.Image = Resources.pay_wechatpay_hand_over_icon;
                            break;

                        case "ali_pay":
                            textIncomeAmount.Image = Resources.pay_alipay_hand_over_icon;
                            break;

                        case "member_wallet":
                            textIncomeAmount.Image = Resources.pay_member_wallet_hand_over_icon;
                            break;

                        case "union_online":
                            textIncomeAmount.Image = Resources.pay_unionpay_hand_over_icon;
                            break;

                        case "union_offline":
                            textIncomeAmount.Image = Resources.pay_unionpay_card_hand_over_icon;
                            break;

                        case "union_qrcode":
                            textIncomeAmount.Image = Resources.pay_unionpay_scan_hand_over_icon;
                            break;

                        default:
                            textIncomeAmount.Image = Resources.pay_wechatpay_hand_over_icon;
                            break;
                    }

                    if (data.MemberCoupon.CompareTo(0) > 0)
                    {
                        addMsg("会员优惠", string.Format("-￥{0}", data.MemberCoupon));
                    }

                    if (data.CardCoupon.CompareTo(0) > 0)
                    {
                        addMsg("优惠券", string.Format("-￥{0}", data.CardCoupon));
                    }

                    if (data.ActivityCoupon.CompareTo(0) > 0)
                    {
                        addMsg("活动优惠", string.Format("-￥{0}", data.ActivityCoupon));
                    }

                    if (data.PointDeduction.CompareTo(0) > 0)
                    {
                        addMsg("积分抵扣", string.Format("-￥{0}", data.PointDeduction));
                    }

                    if (data.SettlementTotalFee.CompareTo(0) > 0)
                    {
                        if (data.CouponFee.CompareTo(0) > 0)
                        {
                            addMsg("微信代金券优惠", string.Format("-￥{0}", data.CouponFee));
                            addMsg("结算金额", string.Format("-￥{0}", data.SettlementTotalFee));
                        }
                    }
                    // succeedClose may already have closed the dialog when the window time is 0 or
                    // less, but the trade-detail query and both refresh messages still run after
                    // it.
                    succeedClose();
                    HttpAction.queryTradeDetail(payResult.TradeId, "", 1);
                    MxUiManage.getInstance().sendMessage<ChildCheckout>((int)MessageEnum.EXE_COMMAND_REFUSH);
                    MxUiManage.getInstance().sendMessage<FormCheckoutMini>((int)MessageEnum.EXE_COMMAND_REFUSH, true, false);
                    break;

                default:
                    btn.Text = "检查支付状态(Enter)";
                    textIncomeAmount.Visible = false;
                    textOrderAmount.Visible = false;
                    lbIncomeAmount.Visible = false;
                    lbOrderAmount.Visible = false;
                    lbMsg.Visible = true;
                    // Here the header depends only on data.PayStatus, and the button stays as a
                    // status check for every failure.
                    lbPayStatus.Image = Resources.payment_faillure_red_icon;
                    lbPayStatus.Text = "支付失败！";

                    if (data.PayStatus.Equals("OPERATE_SETTLING"))
                    {
                        lbPayStatus.Image = Resources.payment_tips_red_icon;
                        lbPayStatus.Text = "押金已受理！";
                    }
                    else if (data.PayStatus.Equals("USERPAYING"))
                    {
                        lbPayStatus.Image = Resources.payment_countdown_cyan_icon;
                        lbPayStatus.Text = "支付中！";
                    }

                    // Unlike the other overload, the message comes from data.PayError.
                    lbMsg.Text = data.PayError;

                    break;
            }

            string facePortName = CashierConfig.getFaceSetting().PortName;
            // 设置了人脸设备
            if (!String.IsNullOrEmpty(facePortName))
            {
                // 不是微信支付（微信支付交由微信面板回调设置结果）或结果为空时向人脸设备发送数据
                if ((payResult.PayType != null && !payResult.PayType.Equals("wx_pay")) || String.IsNullOrEmpty(data.PayStatus))
                {
                    FaceController.getInstance().sendData(FunctionId.PAY_RESULT, data.PayStatus);
                    return;
                }
            }
            // 设置了人脸设备
            if (!String.IsNullOrEmpty(facePortName) && (payResult.PayType!=null && payResult.PayType.Equals("wx_pay")))
            {
                if (payResult.Amount.CompareTo(0) == 0)
                {
                    FaceController.getInstance().sendData(FunctionId.PAY_RESULT, data.PayStatus);
                }
            }
        }

        /// <summary>
        /// Each call appends one label pair that fills a row: 106 px plus 196 px including margins
        /// is 302 px, within the 306 px inside flMsg's padding, so the next pair wraps. Nothing
        /// here removes earlier rows.
        /// </summary>
        private void addMsg(String left, String right)
        {
            var lbLeft = new Label();
            lbLeft.Margin = new Padding(3);
            lbLeft.Size = new Size(100, 25);
            lbLeft.Text = left;
            lbLeft.TextAlign = ContentAlignment.MiddleLeft;
            lbLeft.ForeColor = MxColor.Default.text_1;
            lbLeft.Font = MxFont.Default.font_10px_common;

            var lbRight = new Label();
            lbRight.Margin = new Padding(3);
            lbRight.Size = new Size(190, 25);
            lbRight.Text = right;
            lbRight.TextAlign = ContentAlignment.MiddleRight;
            lbRight.ForeColor = MxColor.Default.text_1;
            lbRight.Font = MxFont.Default.font_10px_common;

            flMsg.Controls.Add(lbLeft);
            flMsg.Controls.Add(lbRight);
        }

        /// <summary>
        /// Enter clicks the button only while it is visible, so it does nothing during the first 10
        /// seconds. Other keys reach the base handler only.
        /// </summary>
        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            switch (keycode)
            {
                case Keys.Enter:
                    // PerformClick goes through btn_Click, so Enter follows whatever the current
                    // caption means.
                    if (btn.Visible)
                    {
                        btn.PerformClick();
                    }
                    break;
            }
        }

        /// <summary>
        /// Releases designer components before the base disposal.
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
        /// Lays out three rows: the status header, the message panel and a fixed 60 px button row,
        /// with the first two sharing the remaining height by percentage. The amount labels and
        /// lbMsg start hidden, and InitUI later shows lbMsg.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lbPayStatus = new Label();
            this.flMsg = new FlowLayoutPanel();
            this.textIncomeAmount = new Label();
            this.lbIncomeAmount = new Label();
            this.textOrderAmount = new Label();
            this.lbOrderAmount = new Label();
            this.lbMsg = new Label();
            this.btn = new MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.flMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lbPayStatus, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flMsg, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(4, 34);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 51.42857F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 48.57143F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.Size = new Size(372, 472);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbPayStatus
            // 
            this.lbPayStatus.AutoSize = true;
            this.lbPayStatus.Dock = DockStyle.Fill;
            this.lbPayStatus.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbPayStatus.Image = Resources.payment_countdown_cyan_icon;
            this.lbPayStatus.ImageAlign = ContentAlignment.TopCenter;
            this.lbPayStatus.Location = new Point(3, 0);
            this.lbPayStatus.Name = "lbPayStatus";
            this.lbPayStatus.Padding = new Padding(0, 50, 0, 30);
            this.lbPayStatus.Size = new Size(366, 211);
            this.lbPayStatus.TabIndex = 0;
            this.lbPayStatus.Text = "60S";
            this.lbPayStatus.TextAlign = ContentAlignment.BottomCenter;
            // 
            // flMsg
            // 
            this.flMsg.BackColor = Color.WhiteSmoke;
            this.flMsg.Controls.Add(this.textIncomeAmount);
            this.flMsg.Controls.Add(this.lbIncomeAmount);
            this.flMsg.Controls.Add(this.textOrderAmount);
            this.flMsg.Controls.Add(this.lbOrderAmount);
            this.flMsg.Controls.Add(this.lbMsg);
            this.flMsg.Dock = DockStyle.Fill;
            this.flMsg.Location = new Point(30, 214);
            this.flMsg.Margin = new Padding(30, 3, 30, 3);
            this.flMsg.Name = "flMsg";
            this.flMsg.Padding = new Padding(3);
            this.flMsg.Size = new Size(312, 194);
            this.flMsg.TabIndex = 1;
            // 
            // textIncomeAmount
            // 
            this.textIncomeAmount.Image = Resources.pay_wechatpay_hand_over_icon;
            this.textIncomeAmount.ImageAlign = ContentAlignment.MiddleLeft;
            this.textIncomeAmount.Location = new Point(6, 6);
            this.textIncomeAmount.Margin = new Padding(3);
            this.textIncomeAmount.Name = "textIncomeAmount";
            this.textIncomeAmount.Padding = new Padding(0, 0, 10, 0);
            this.textIncomeAmount.Size = new Size(90, 25);
            this.textIncomeAmount.TabIndex = 0;
            this.textIncomeAmount.Text = "实付金额";
            this.textIncomeAmount.TextAlign = ContentAlignment.MiddleRight;
            this.textIncomeAmount.Visible = false;
            // 
            // lbIncomeAmount
            // 
            this.lbIncomeAmount.Location = new Point(102, 6);
            this.lbIncomeAmount.Margin = new Padding(3);
            this.lbIncomeAmount.Name = "lbIncomeAmount";
            this.lbIncomeAmount.Size = new Size(200, 25);
            this.lbIncomeAmount.TabIndex = 1;
            this.lbIncomeAmount.TextAlign = ContentAlignment.MiddleRight;
            this.lbIncomeAmount.Visible = false;
            // 
            // textOrderAmount
            // 
            this.textOrderAmount.Location = new Point(6, 37);
            this.textOrderAmount.Margin = new Padding(3);
            this.textOrderAmount.Name = "textOrderAmount";
            this.textOrderAmount.Size = new Size(90, 25);
            this.textOrderAmount.TabIndex = 2;
            this.textOrderAmount.Text = "订单金额";
            this.textOrderAmount.TextAlign = ContentAlignment.MiddleLeft;
            this.textOrderAmount.Visible = false;
            // 
            // lbOrderAmount
            // 
            this.lbOrderAmount.Location = new Point(102, 37);
            this.lbOrderAmount.Margin = new Padding(3);
            this.lbOrderAmount.Name = "lbOrderAmount";
            this.lbOrderAmount.Size = new Size(200, 25);
            this.lbOrderAmount.TabIndex = 3;
            this.lbOrderAmount.TextAlign = ContentAlignment.MiddleRight;
            this.lbOrderAmount.Visible = false;
            // 
            // lbMsg
            // 
            this.lbMsg.Location = new Point(6, 68);
            this.lbMsg.Margin = new Padding(3);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Padding = new Padding(0, 10, 0, 0);
            this.lbMsg.Size = new Size(300, 100);
            this.lbMsg.TabIndex = 4;
            this.lbMsg.TextAlign = ContentAlignment.TopCenter;
            this.lbMsg.Visible = false;
            // 
            // btn
            // 
            this.btn.BackColor = Color.Transparent;
            this.btn.ControlState = ControlState.Normal;
            this.btn.Dock = DockStyle.Fill;
            this.btn.DownBack = null;
            this.btn.Font = new Font("微软雅黑", 9.75F);
            this.btn.IsDrawGlass = false;
            this.btn.IsLimit = false;
            this.btn.Location = new Point(116, 426);
            this.btn.Margin = new Padding(116, 15, 116, 10);
            this.btn.MouseBack = null;
            this.btn.Name = "btn";
            this.btn.NormlBack = null;
            this.btn.PressForeColor = Color.Empty;
            this.btn.RoundStyle = RoundStyle.All;
            this.btn.Selectable = false;
            this.btn.Size = new Size(140, 36);
            this.btn.TabIndex = 2;
            this.btn.Text = "关闭";
            this.btn.UseVisualStyleBackColor = false;
            this.btn.Click += new EventHandler(this.btn_Click);
            // 
            // PayResultDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 510);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PayResultDialog";
            this.Text = "支付结果";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flMsg.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
