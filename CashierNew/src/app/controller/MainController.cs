using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.net;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CashierNew.Properties;
using CommonLib;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CashierNew.application.app.controller
{
    /// <summary>
    /// 收银主流程:收款、支付结果窗口、扫码/金额的分发、订单与收款播报、小票与语音
    /// </summary>
    class MainController : MarshalByRefObject
    {
        private static MainController instance;

        /// <summary>
        /// True when the running payment was started by a code or the hotkey while the checkout
        /// screen was hidden (the cashier works in another program); PayResultDialog then hides
        /// the checkout window again after a successful payment.
        /// </summary>
        public static bool IsBackground;

        /// <summary>
        /// Set only while requestCode or quickCheckout runs a checkout started from outside.
        /// </summary>
        private static bool isOutside;

        /// <summary>
        /// The amount recognition handed over last; requestAmount fills the screens only when it
        /// changes, so the cashier can still edit the amount in between.
        /// </summary>
        private static string lastAmount;

        private PayResultDialog payDialog;
        private PayCardDialog payCardDialog;
        /// <summary>
        /// The pay dialog was opened by payScanCode and waits for a code: the next payment uses it.
        /// </summary>
        private bool isWaitCode;
        /// <summary>
        /// A payment request is out and its final result has not come back yet.
        /// </summary>
        private bool isPaying;

        /// <summary>
        /// Created through Policy Injection so that the [UpdateUI] and [CheckPermission] handlers
        /// run; the socket and the face terminal call in from other threads.
        /// </summary>
        public static MainController getInstance()
        {
            if (instance == null)
            {
                instance = PolicyInjection.Create<MainController>();
            }
            return instance;
        }

        /// <summary>
        /// 收款:校验金额与付款码。没有付款码时弹出支付窗口等待扫码(扫到的码由 requestCode 送回收银界面
        /// 再次收款),有付款码则支付
        /// </summary>
        [UpdateUI]
        public void checkout(PayData payData)
        {
            decimal amount = DecimalUtil.getDecimal(payData.PayAmount);
            if (string.IsNullOrEmpty(payData.PayAmount) || amount.CompareTo(decimal.Zero) <= 0)
            {
                DialogManage.getInstance().showToast("请输入收款金额");
                return;
            }
            // The undiscounted part must fit in the amount: 30 undiscounted against 20 collected
            // is refused, while equal amounts pass.
            if (DecimalUtil.getDecimal(payData.UnDiscountAmount).CompareTo(amount) > 0)
            {
                DialogManage.getInstance().showToast("不打折金额不能大于收款金额");
                return;
            }
            if (string.IsNullOrEmpty(payData.AuthCode))
            {
                payScanCode(DecimalUtil.decimal2String(amount), false);
                return;
            }
            // The pay type is derived from the code itself, and a code that matches no type is
            // rejected before any request goes out.
            payData.PayType = PayTypeUtil.getPayType(payData.AuthCode);
            if (string.IsNullOrEmpty(payData.PayType))
            {
                DialogManage.getInstance().showToast("请输入正确的付款码");
                return;
            }
            // A deposit is a pre-authorisation (posType 2) and takes no coupons. PayFor 2 marks it
            // for the auto-checkout keys, which PayResultDialog runs with payData.PayFor == 2. A
            // sale first asks the server whether the payer is a member with coupons (-6).
            if (payData.IsAuthorization)
            {
                payData.PosType = 2;
                payData.PayFor = 2;
            }
            payData.CheckMember = payData.IsAuthorization ? 0 : 1;
            payData.CodeId = getCashDeskCodeId();
            if (string.IsNullOrEmpty(payData.Remark))
            {
                payData.Remark = CashierPool.remark ?? "";
            }
            // The pool remark is used once. It is cleared even when payData brought its own
            // remark, so it never carries into the next payment.
            CashierPool.remark = "";
            goPay(payData, true);
        }

        /// <summary>
        /// 支付。isShowDialog 为 true 时先打开支付窗口,窗口显示后再发请求;结果总会出现在支付窗口里
        /// </summary>
        [UpdateUI]
        public void goPay(PayData payData, bool isShowDialog)
        {
            // IsBackground is copied while isOutside is still set by requestCode or quickCheckout.
            // Both of them clear isOutside again on every path.
            IsBackground = isOutside;
            if (isShowDialog)
            {
                showPayDialog(() => HttpAction.microPay(payData));
            }
            else
            {
                HttpAction.microPay(payData);
            }
        }

        /// <summary>
        /// 等待扫码:打开支付窗口显示待收金额,设置了刷脸设备时把金额发给它。扫到的码经 requestCode
        /// 回到当前界面,再由界面发起支付
        /// </summary>
        [UpdateUI]
        public void payScanCode(string amount, bool isRecharge)
        {
            // A dialog already waiting for a code is reused and only its message changes.
            // Otherwise a new dialog replaces whatever was showing; isWaitCode is set after
            // openPayDialog because openPayDialog resets it to false.
            if (!isOpen(payDialog) || !isWaitCode)
            {
                openPayDialog();
                isWaitCode = true;
                payDialog.Show();
            }
            payDialog.Msg = string.Format("请扫描顾客付款码\n{0}金额：{1}元", isRecharge ? "充值" : "收款", amount);
            if (!string.IsNullOrEmpty(CashierConfig.getFaceSetting().PortName))
            {
                FaceController.getInstance().sendData(FunctionId.PAY, amount);
            }
        }

        /// <summary>
        /// 打开支付窗口,窗口显示后执行 callBack(发出支付请求)。等待扫码的窗口直接沿用;上一笔还在支付中
        /// 时不再发起新的支付
        /// </summary>
        [UpdateUI]
        public void showPayDialog(Action callBack)
        {
            // The waiting dialog takes the request at once: the state flips from waiting to paying
            // before the callback runs.
            if (isOpen(payDialog) && isWaitCode)
            {
                isWaitCode = false;
                isPaying = true;
                callBack?.Invoke();
                return;
            }
            // A second payment while one is out is refused with a toast; the running dialog is not
            // replaced.
            if (isOpen(payDialog) && isPaying)
            {
                DialogManage.getInstance().showToast("正在支付中，请稍候");
                return;
            }
            openPayDialog();
            isPaying = true;
            payDialog.Show(callBack);
        }

        [UpdateUI]
        public void closePayDialog(Action callBack)
        {
            closeDialog();
            callBack?.Invoke();
        }

        /// <summary>
        /// 支付接口的结果(收款、充值)。过期的请求(不是最后一次的 Uuid)不再显示;USERPAYING 表示顾客正在输入
        /// 密码,开始每 3 秒查询一次支付结果
        /// </summary>
        [UpdateUI]
        public void refreshPayResult(PayData payData, PayResult payResult, string status)
        {
            // Only the answer to the last request counts; a late answer to an earlier request is
            // dropped here.
            if (payData.Uuid != CashierPool.lastUuid)
            {
                return;
            }
            if (!isOpen(payDialog))
            {
                openPayDialog();
                payDialog.Show();
            }
            // USERPAYING with a trade id keeps the payment open and starts polling once. The
            // timers map is keyed by Uuid, so a repeated USERPAYING for the same request does not
            // start a second poll.
            if ("USERPAYING".Equals(status) && payResult.TradeId > 0)
            {
                isPaying = true;
                payDialog.Msg = "支付状态：用户支付中...\n支付信息：" + payData.Message;
                if (!CashierPool.timers.ContainsKey(payData.Uuid))
                {
                    payDialog.checkPayStatus(payData, payResult);
                }
                return;
            }
            isPaying = false;
            payDialog.refreshPayResult(payData, payResult, status);
            if ("SUCCESS".Equals(status))
            {
                // Same follow-up as a success found by polling (PayResultDialog): the receipt and
                // voice come from the trade detail, then the checkout screens are cleared.
                HttpAction.queryTradeDetail(payResult.TradeId, "", 1);
                MxUiManage.getInstance().sendMessage<ChildCheckout>((int)MessageEnum.EXE_COMMAND_REFUSH);
                MxUiManage.getInstance().sendMessage<FormCheckoutMini>((int)MessageEnum.EXE_COMMAND_REFUSH, true, false);
                // A recharge changed the balance that the member pages show.
                MemberController.getInstance().memberModifySuccess();
            }
        }

        /// <summary>
        /// 查询支付结果(轮询或"检查支付状态")的结果,交给仍打开的支付窗口
        /// </summary>
        [UpdateUI]
        public void refreshPayResult(TradeData tradeData, bool isPolling, string uuid)
        {
            if (!isOpen(payDialog) || tradeData == null)
            {
                return;
            }
            // A polling result of NOTPAY or USERPAYING keeps the payment open. A manual check, or
            // any other status, ends it.
            if (!isPolling || !("NOTPAY".Equals(tradeData.PayStatus) || "USERPAYING".Equals(tradeData.PayStatus)))
            {
                isPaying = false;
            }
            payDialog.refreshPayResult(tradeData, isPolling, uuid);
        }

        /// <summary>
        /// 付款人是有可用卡券的会员(v3Micropay -6):关闭支付窗口,打开选券窗口;选好后不再查会员
        /// </summary>
        [UpdateUI]
        public void findCardByCheckout(PayCardResult result, PayData payData)
        {
            closeDialog();
            // CheckMember 0 keeps the resubmitted payment from being sent back to coupon
            // selection.
            payData.CheckMember = 0;
            if (isOpen(payCardDialog))
            {
                payCardDialog.Close();
            }
            // Only one coupon dialog exists at a time; the old one is closed first.
            payCardDialog = new PayCardDialog();
            payCardDialog.show(result, payData);
        }

        /// <summary>
        /// 优惠计算结果:给选券窗口,没有选券窗口时给会员收款窗口
        /// </summary>
        [UpdateUI]
        public void couponStatic(PayCardResult result)
        {
            CashierPool.payCardResult = result;
            // The coupon dialog gets the result only while it is visible; otherwise the member
            // form gets it.
            if (isOpen(payCardDialog) && payCardDialog.Visible)
            {
                payCardDialog.refreshData(result, true);
                return;
            }
            MxUiManage.getInstance().sendMessage<FormMember>(FormMember.INIT_PAY_CARD_RESULT, result);
        }

        [UpdateUI]
        public void couponStaticFail()
        {
            if (isOpen(payCardDialog) && payCardDialog.Visible)
            {
                payCardDialog.couponStaticFail();
                return;
            }
            MxUiManage.getInstance().sendMessage<FormMember>(FormMember.COUPON_STATIC_FAIL);
        }

        /// <summary>
        /// 打印流水小票并播报。收款后的自动打印看后台的自动打印设置,重打印(isRePrint)总会打印;打印成功后
        /// 上报打印次数
        /// </summary>
        public void printAndPlayVoice(TradeData tradeData, bool isPrint, bool isPlayVoice, bool isRePrint)
        {
            if (tradeData == null)
            {
                return;
            }
            if (isPlayVoice)
            {
                InitController.getInstance().playSound(string.Format("{0}{1}元", ApplicationConfig.get(tradeData.Module, "收款"), DecimalUtil.decimal2String(tradeData.IncomeAmount)));
            }
            UserSetting setting = CashierPool.loginResult?.UserSetting;
            // A reprint always prints. An automatic print needs AutoPrint 1, and a missing user
            // setting counts as on. The count is raised and reported only after the print
            // succeeded.
            if (isPrint && (isRePrint || setting == null || setting.AutoPrint == 1)
                && PrintHelper.getInstance().printTrade(tradeData, isRePrint))
            {
                tradeData.plusPrintCount();
                HttpAction.updateTradePrintCount(tradeData.TradeId, tradeData.PrintCount);
            }
        }

        /// <summary>
        /// 打印退款小票并上报打印次数。退款成功时调用方已加过打印次数,重打印在这里加
        /// </summary>
        public void printRefund(RefundData refund, TradeData tradeData, MemberData member, bool isRePrint)
        {
            if (refund == null)
            {
                DialogManage.getInstance().showToast("打印数据异常，请检查数据是否正常");
                return;
            }
            // A first print had its count raised by the caller; a reprint raises it here, before
            // the print.
            if (isRePrint)
            {
                refund.plusPrintCount();
            }
            if (PrintHelper.getInstance().printRefund(refund, tradeData, member, isRePrint))
            {
                HttpAction.updateRefundPrintCount(refund.RefundId, refund.PrintCount);
            }
        }

        /// <summary>
        /// 扫码枪或刷脸设备送来的码。单品券商品条码加入单品;开启扫码查流水时 10 位流水号打开流水详情;
        /// 付款码给会员收款窗口,或放进收银界面并收款(程序在后台时先打开收银界面)
        /// </summary>
        public static void requestCode(Device.scanner.Code_Type type, string code)
        {
            Form form = MxUiManage.getInstance().currForm;
            // Calls from another thread are re-run on the current form's UI thread. With no
            // current form, the call runs on the caller's thread.
            if (form != null && form.InvokeRequired)
            {
                form.Invoke(new Action(() => requestCode(type, code)));
                return;
            }
            if (string.IsNullOrEmpty(code) || CashierPool.loginResult == null)
            {
                return;
            }
            bool isPayCode = PayTypeUtil.IsPayCode(code);
            SettingCheckout setting = CashierPool.checkoutSetting;
            // The single-item coupon lookup comes first. A code that matches a coupon product is
            // never treated as a trade number.
            if (!isPayCode && setting != null && setting.IsOpenSkuProduct && setting.SkuProductType == ProductSkuType.TYPE_SKU && findSkuProductData(code))
            {
                return;
            }
            if (!isPayCode)
            {
                // The pattern accepts exactly 10 digits starting with 1, for example "1234567890",
                // so long.Parse cannot fail on it.
                if (CashierPool.scanSetting != null && CashierPool.scanSetting.OpenScanTrade && Regex.IsMatch(code, "^(1)\\d{9}$"))
                {
                    HttpAction.queryTradeDetail(long.Parse(code), "查看订单详情中", 2);
                }
                return;
            }
            MxUiManage ui = MxUiManage.getInstance();
            if (ui.currForm is FormMember && ui.currForm.Visible)
            {
                ui.sendMessage<FormMember>(FormMember.REQUEST_CODE, code);
            }
            else if (ui.currChildForm is ChildMemberRecharge && ui.currChildForm.Visible)
            {
                ui.sendMessage<ChildMemberRecharge>(ChildMemberRecharge.REQUEST_CODE, code);
            }
            else
            {
                // isOutside stays set only while these messages are sent and is cleared
                // afterwards, on every path.
                isOutside = !isCheckoutInView();
                if (isOutside)
                {
                    ui.showCheckoutForm();
                }
                // The code is handed over before GO_CHECKOUT so that the checkout uses it.
                ui.sendMessage<ChildCheckout>(ChildCheckout.REQUEST_CODE, code);
                ui.sendMessage<ChildCheckout>(ChildCheckout.GO_CHECKOUT);
                ui.sendMessage<FormCheckoutMini>(FormCheckoutMini.REQUEST_CODE, code);
                ui.sendMessage<FormCheckoutMini>(FormCheckoutMini.GO_CHECKOUT);
            }
            isOutside = false;
        }

        /// <summary>
        /// 金额识别送来的金额(每次识别都会调用,空为未识别到,null 为停止识别)。变化时填入收银界面
        /// </summary>
        public static void requestAmount(string amount)
        {
            // null resets lastAmount, so after recognition restarts, the same amount is filled in
            // again.
            if (amount == null)
            {
                lastAmount = null;
                return;
            }
            // Empty readings and repeats do nothing. For example, "12.50" read twice fills the
            // screens once, and an edit the cashier made in between is not overwritten.
            if (amount.Length == 0 || amount.Equals(lastAmount))
            {
                return;
            }
            lastAmount = amount;
            CashierPool.amount = amount;
            DialogManage.getInstance().setWindowAmount(amount);
            MxUiManage.getInstance().sendMessage<ChildCheckout>(ChildCheckout.REQUEST_AMOUNT, amount, false);
            MxUiManage.getInstance().sendMessage<FormCheckoutMini>(FormCheckoutMini.REQUEST_AMOUNT, amount, false);
        }

        /// <summary>
        /// 收银界面输入变化:type 0 为金额(同步到 CashierPool 与悬浮窗),1 为付款码
        /// </summary>
        public static void textChange(string text, int type)
        {
            // Only amounts are synced; payment codes are not stored.
            if (type != 0)
            {
                return;
            }
            CashierPool.amount = text;
            // A screen fills its fields while it is built, which may be before any window is
            // current; the suspend window is updated through that window's UI thread.
            if (MxUiManage.getInstance().currForm != null)
            {
                DialogManage.getInstance().setWindowAmount(text);
            }
        }

        /// <summary>
        /// 新订单(长连接推送或轮询):每单只提醒一次,语音、弹窗、刷新角标与订单列表,按订单设置自动接单
        /// </summary>
        [UpdateUI]
        public void receiveOrderBroadcast(NewOrderResult result)
        {
            if (result == null || CashierPool.loginResult == null || CashierPool.orderHistoryID.ContainsKey(result.OrderId))
            {
                return;
            }
            // The order is recorded before any reminder, so a push and a poll for the same order
            // remind only once.
            CashierPool.orderHistoryID[result.OrderId] = DateTimeUtil.getTimestamp();
            SettingOrder setting = CashierPool.orderSetting ?? new SettingOrder();
            string module = ApplicationConfig.get(result.Module, "");
            if (setting.PlayCount > 0)
            {
                InitController.getInstance().playSound(string.Format("您有新的{0}订单，请及时处理", module), setting.PlayCount);
            }
            DialogManage.getInstance().showTipsSuspend(string.Format("您有新的{0}订单", module), "订单编号：" + result.OrderId, "请及时处理", "", true, setting.WindowTime);

            bool isAutoAccept = ("eatIn".Equals(result.Module) && setting.EatInAutoAccept)
                || ("takeOut".Equals(result.Module) && setting.TakeoutAutoAccept)
                || ("selfTake".Equals(result.Module) && setting.SelftAutoAccept);
            if (isAutoAccept)
            {
                // The accept refreshes the badge and the order list itself.
                HttpAction.getInstance().acceptOrder(result.OrderId, true, false);
                return;
            }
            InitController.getInstance().checkNewOrderCount();
            MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
        }

        /// <summary>
        /// 收款播报(顾客自助付款等):每条只播一次,语音、弹窗、按设置打印小票。getBroadcast 取出即已出队,
        /// 不需要回执
        /// </summary>
        [UpdateUI]
        public void receivePayBroadcast(BroadcastListResult result)
        {
            if (result == null || result.BroadcastList == null || CashierPool.loginResult == null)
            {
                return;
            }
            if (CashierPool.broadcastHistoryID == null)
            {
                CashierPool.broadcastHistoryID = new Dictionary<long, long>();
            }
            UserSetting setting = CashierPool.loginResult.UserSetting ?? new UserSetting();
            foreach (BroadcastInfo info in result.BroadcastList)
            {
                // Broadcasts are recorded by Id; an Id that appears again, even within the same
                // list, is handled only once.
                if (info == null || CashierPool.broadcastHistoryID.ContainsKey(info.Id))
                {
                    continue;
                }
                CashierPool.broadcastHistoryID[info.Id] = DateTimeUtil.getTimestamp();
                if (setting.SelfConsumeVoiceTips == 1)
                {
                    InitController.getInstance().playSound(info.Content);
                }
                TradeData data = info.Data;
                DialogManage.getInstance().showTipsSuspend(string.IsNullOrEmpty(info.Content) ? "收款成功" : info.Content,
                    data == null ? "" : "￥" + DecimalUtil.decimal2String(data.IncomeAmount), data?.PayTypeText, data?.PayType, false, setting.ConsumeWindowTime);
                // Voice is off here because the broadcast content was already spoken above.
                // Printing still follows the AutoPrint setting.
                printAndPlayVoice(data, true, false, false);
            }
        }

        /// <summary>
        /// 绑定的款台码 id,员工模式(未绑定)为 0
        /// </summary>
        public long getCashDeskCodeId()
        {
            CashDesk desk = CashierPool.cashDeskResult?.CurrentCodeInfo;
            return desk == null ? 0 : desk.CodeId;
        }

        /// <summary>
        /// 快捷收款:收银界面在前台时按它已输入的内容收款,否则按 CashierPool 里的金额等待扫码
        /// </summary>
        [UpdateUI]
        public void quickCheckout()
        {
            isOutside = !isCheckoutInView();
            MxUiManage ui = MxUiManage.getInstance();
            if (!isOutside)
            {
                ui.sendMessage<ChildCheckout>(ChildCheckout.GO_CHECKOUT);
                ui.sendMessage<FormCheckoutMini>(FormCheckoutMini.GO_CHECKOUT);
            }
            else
            {
                // Outside the checkout screen there is no auth code, so checkout opens the waiting
                // dialog for the pool amount. An empty amount ends in the toast.
                PayData payData = new PayData();
                payData.Amount = CashierPool.amount;
                payData.PayAmount = CashierPool.amount;
                checkout(payData);
            }
            isOutside = false;
        }

        /// <summary>
        /// 营业报表:在浏览器打开后台的报表页
        /// </summary>
        [CheckPermission(permission = "report_view")]
        public void BusinessReport()
        {
            // TrimEnd keeps a base address ending in '/' from producing "//report".
            openBrowser(MxConfig.Default.URL_HTTP.TrimEnd('/') + "/report");
        }

        /// <summary>
        /// 管理后台:在浏览器打开后台首页
        /// </summary>
        public void ManageBackgroud()
        {
            openBrowser(MxConfig.Default.URL_HTTP.TrimEnd('/') + "/");
        }

        /// <summary>
        /// 单品券商品:按条码(不分大小写)找商品,已选的数量加一,未选的加入已选列表,并交给小窗口收银显示
        /// </summary>
        public static bool findSkuProductData(string code)
        {
            WxCouponSkuData sku;
            // The map is looked up with the upper-cased code.
            if (string.IsNullOrEmpty(code) || !CashierPool.wxCouponSkuMap.TryGetValue(code.ToUpper(), out sku))
            {
                return false;
            }
            // Barcodes are compared ignoring case. A repeated scan of the same product raises its
            // count instead of adding a row; IsAdd marks that the row already existed.
            WxCouponSkuData data = CashierPool.selectWxCouponSkuDatas.Find(item => sku.Barcode.Equals(item.Barcode, StringComparison.OrdinalIgnoreCase));
            if (data != null)
            {
                data.Count++;
                data.IsAdd = true;
            }
            else
            {
                // The map entry itself is never added; the list holds the result of Clone, counted
                // from 1.
                data = (WxCouponSkuData)sku.Clone();
                data.Count = 1;
                data.IsAdd = false;
                CashierPool.selectWxCouponSkuDatas.Add(data);
            }
            MxUiManage.getInstance().sendMessage<FormCheckoutMini>(FormCheckoutMini.FIND_WX_COUPON_SKU_DATA, data, false);
            return true;
        }

        private static bool isCheckoutInView()
        {
            MxUiManage ui = MxUiManage.getInstance();
            return ui.currForm != null && ui.currForm.Visible && (ui.currForm is FormCheckoutMini || ui.currChildForm is ChildCheckout);
        }

        private static bool isOpen(Form form)
        {
            // A disposed form counts as closed.
            return form != null && !form.IsDisposed;
        }

        /// <summary>
        /// Closes the pay dialog in view and makes a new one; its closing resets the pay state and
        /// stops the polling of its payment.
        /// </summary>
        private void openPayDialog()
        {
            closeDialog();
            PayResultDialog dialog = new PayResultDialog();
            dialog.FormClosed += (sender, e) =>
            {
                // Only the dialog that is still current resets the state. A replaced dialog that
                // closes late must not clear the flags of the dialog that replaced it.
                if (payDialog == dialog)
                {
                    payDialog = null;
                    isPaying = false;
                    isWaitCode = false;
                    // The ?? "" keeps cancelTimer from getting null when no request was made yet.
                    MxUiManage.getInstance().cancelTimer(CashierPool.lastUuid ?? "");
                }
            };
            payDialog = dialog;
            isWaitCode = false;
        }

        private void closeDialog()
        {
            if (isOpen(payDialog))
            {
                payDialog.Close();
            }
            // The state is cleared even when the dialog was already disposed.
            payDialog = null;
            isPaying = false;
            isWaitCode = false;
        }

        private static void openBrowser(string url)
        {
            try
            {
                // Process.Start with a URL opens the default browser; on failure the URL is shown
                // so it can be opened by hand.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Program.WriteLog(ex, url);
                DialogManage.getInstance().showToast("打开浏览器失败，请手动访问：" + url);
            }
        }
    }
}
