/*
 * Handles trade actions for the cashier on one shared intercepted instance: the shortcut refund
 * dialog, pay status checks, refunds, pre-authorisation revoke and completion, receipt printing
 * and invoice dialogs. Entry methods check their input in a fixed order and stop with a toast at
 * the first failure. Work that needs a permission goes through getInstance() to an attributed
 * method, which asks for confirmation before calling HttpAction. Result handlers such as
 * checkPayStatusSucceed, refundFindedCardUserRecord and refundSucced are separate public methods.
 * They read the two tracked dialog fields and CashierPool state to decide where a result is shown
 * and which trade is printed.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CommonLib;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;
using System.Runtime.Remoting;
using System.Text;

namespace CashierNew.application.app.controller {
	/// <summary>
	/// Trade, refund, pre-authorisation and invoice actions. Entry methods call getInstance()
	/// instead of "this" so the permission attributes on the inner methods are intercepted.
	/// </summary>
	class TradeController : MarshalByRefObject {
		/// <summary>
		/// Shared proxy returned by getInstance. It is created on the first call and reused for
		/// every later call.
		/// </summary>
		private static TradeController instance;
		/// <summary>
		/// Most recently opened shortcut refund dialog. refundSucced, checkPayStatusSucceed and
		/// refundShowTradeData check this field, and some also check its Visible flag, to decide
		/// whether a result goes to the dialog or to the pages.
		/// </summary>
		private ShortcutRefundDialog shortcutRefundDialog;
        /// <summary>
        /// Last dialog opened by showOpenInvoice. The invoice callbacks at the end of the class
        /// forward to it.
        /// </summary>
        private OpenInvoiceDialog openInvoiceDialog;

        /// <summary>
        /// Calls made on the returned proxy pass through the CheckPermission and LimitClick
        /// handlers. Calls made on "this" do not.
        /// </summary>
        public static TradeController getInstance() {
			if (instance == null) {
				instance = Microsoft.Practices.EnterpriseLibrary.PolicyInjection.PolicyInjection.Create<TradeController>();
			}
			return instance;
		}

		/// <summary>
		/// Acts as a toggle. It opens a new dialog when none is visible and closes the visible one
		/// otherwise.
		/// </summary>
		public void shortcutRefund()
		{
            // A dialog the user has closed reports Visible as false, so the next call opens a
            // fresh dialog instead of showing the old object again.
            if (shortcutRefundDialog == null || !shortcutRefundDialog.Visible)
            {
                shortcutRefundDialog = new ShortcutRefundDialog();
                shortcutRefundDialog.Show();
            }
            else
            {
                if (shortcutRefundDialog.Visible)
                {
                    shortcutRefundDialog.Close();
                }
            }
		}

		public void closeShortcutRefund()
		{
            // Disposing the form makes Visible read false, so later results stop going to it. The
            // field still holds the disposed reference.
            shortcutRefundDialog?.Dispose();
		}

        public void refundShowTradeData(TradeData tradeData)
        {
            // This checks only that a dialog was opened at some point, not that it is still
            // visible.
            if (shortcutRefundDialog != null)
            {
                shortcutRefundDialog.initTradeData(tradeData);
            }
        }

        /// <summary>
        /// Like the permission checks, the LimitClick handler runs only on calls made through the
        /// getInstance() proxy.
        /// </summary>
        [LimitClick(second = 3)]
        public void checkPayStatus(TradeData tradeData)
        {
            // A null trade stops here with a toast, and no request is sent.
            if (tradeData != null)
            {
                HttpAction.checkPayStatus(tradeData.TradeId, tradeData.PayType, true, false, "");
            }
            else
            {
                DialogManage.getInstance().showToast("请先查找流水数据");
            }
        }

        public void checkPayStatusSucceed(TradeData tradeData)
        {
            DialogManage.getInstance().showToast(string.Format("当前订单支付状态：{0}", tradeData.PayStatusText));
            // The new status goes to the visible shortcut dialog if there is one. Otherwise it is
            // sent to ChildTradeDetail as CHANGE_PAY_STATUS.
            if (shortcutRefundDialog != null && shortcutRefundDialog.Visible)
            {
                shortcutRefundDialog.changePayStatus(tradeData.PayStatus);
            }
            else
            {
                MxUiManage.getInstance().sendMessage<ChildTradeDetail>(ChildTradeDetail.CHANGE_PAY_STATUS, tradeData.PayStatus, false);
            }
        }

        /// <summary>
        /// Checks run in this order: offline UnionPay types, empty text, zero, then the remaining
        /// refundable amount. Example: IncomeAmount 100 with 30 already refunded allows at most 70.
        /// A negative amount is not rejected by the zero check.
        /// </summary>
        public void refund(TradeData data, string amountStr, decimal refundAmount, string refundReason)
        {
            if (data != null)
            {
                if (data.PayType.Equals("union_offline") || data.PayType.Equals("union_qrcode"))
                {
                    DialogManage.getInstance().showToast("PC端无法处理线下银联退款操作，请使用POS终端进行退款！");
                    return;
                }
                if (string.IsNullOrEmpty(amountStr))
                {
                    DialogManage.getInstance().showToast("请输入退款金额");
                    return;
                }

                // The checks below use the parsed decimal, but the refund request carries the
                // original amountStr text.
                var amount = DecimalUtil.getDecimal(amountStr);
                if (amount.CompareTo(0) == 0)
                {
                    DialogManage.getInstance().showToast("请输入大于0的退款金额");
                    return;
                }
                // CompareTo > 0 lets an amount equal to the remainder through. With IncomeAmount
                // 100 and 30 already refunded, 70 passes and 70.01 gets the toast.
                if (amount.CompareTo(data.IncomeAmount - refundAmount) > 0)
                {
                    DialogManage.getInstance().showToast("退款金额不能大于可退金额");
                    return;
                }
                long loginCodeId = MainController.getInstance().getCashDeskCodeId();
                // A cross-desk refund needs the across_refund permission. It applies only when
                // this desk has a code, the trade has a non-zero code, and the two codes differ.
                // All other cases use pay_refund.
                if (loginCodeId > 0)//桌码检测是否是跨桌码退款
                {
                    // Example: desk code 5 with trade code 8 goes to acrossRefund. Trade code 0 or
                    // 5, or a desk code of 0, goes to normalRefund.
                    if (data.CodeId != 0 && loginCodeId != data.CodeId)
                    {
                        getInstance().acrossRefund(data, amountStr, refundReason);
                    }
                    else
                    {
                        getInstance().normalRefund(data, amountStr, refundReason);
                    }
                }
                else
                {
                    getInstance().normalRefund(data, amountStr, refundReason);
                }
            }
            else
            {
                DialogManage.getInstance().showToast("流水数据为空，不能进行退款操作");
            }
        }

        /// <summary>
        /// normalRefund and acrossRefund share doRefund, and only the permission they require
        /// differs.
        /// </summary>
        [CheckPermission(permission = "pay_refund")]
        public void normalRefund(TradeData data, string amountStr, string refundReason)
        {
            doRefund(data, amountStr, refundReason);
        }

        [CheckPermission(permission = "across_refund")]
        public void acrossRefund(TradeData data, string amountStr, string refundReason)
        {
            doRefund(data, amountStr, refundReason);
        }

        /// <summary>
        /// Recharge, times card and payment card trades send flag 1. All other modules send 0.
        /// </summary>
        private void doRefund(TradeData data, string amountStr, string refundReason)
        {
            // Nothing is sent until the user confirms. Declining leaves the trade unchanged. data
            // is captured here and read only when the user answers.
            DialogManage.getInstance().showConfirmDialog("是否确认退款？", (bool b) => {
                if (b)
                {
                    // All three branches pass the same status text and reason. Only the final flag
                    // differs.
                    if (data.Module.Equals("recharge"))
                    {
                        HttpAction.refund(data.TradeId, amountStr, data.PayType, "退款中", refundReason, 1);
                    }
                    else if (data.Module.Equals("times_card") || data.Module.Equals("payment_card"))
                    {
                        HttpAction.refund(data.TradeId, amountStr, data.PayType, "退款中", refundReason, 1);
                    }
                    else
                    {
                        HttpAction.refund(data.TradeId, amountStr, data.PayType, "退款中", refundReason, 0);
                    }
                }
            });
        }

        /// <summary>
        /// result is the refused refund's data: the times cards and coupons already used, which the
        /// confirm text lists. Confirming refunds again with flag 0.
        /// </summary>
        public void refundFindedCardUserRecord(long tradeId, string payType, string amountStr, string refundReason, string result)
        {
            // If parsing gives null, the method ends without showing any dialog.
            RefundResult typesData = Json.parseObject<RefundResult>(result);
            if (typesData == null)
            {
                return;
            }
            // Builds a single confirm message. Each non-empty list adds a heading and one line per
            // item. Example: one used times card titled A with 10 original and 4 remaining times
            // adds "\n【A】(10次,剩4次)" after the heading. If both lists are empty, the dialog still
            // opens with empty text.
            StringBuilder builder = new StringBuilder();
            if (typesData.UseTimesCardList != null && typesData.UseTimesCardList.Count > 0)
            {
                builder.Append("次卡已使用，是否退款?");
                foreach (var item in typesData.UseTimesCardList)
                {
                    builder.Append("\n【").Append(item.Title).Append("】")
                        .Append("(").Append(item.OriginTimes).Append("次,剩").Append(item.RemainTimes).Append("次)");
                }
            }
            if (typesData.UseCardList != null && typesData.UseCardList.Count > 0)
            {
                // This heading is appended directly after any times card lines.
                builder.Append("卡券已使用，是否退款?");
                foreach (var item in typesData.UseCardList)
                {
                    builder.Append("\n【").Append(item.Title).Append("】");
                }
            }
            DialogManage.getInstance().showConfirmDialog(builder.ToString(), (bool b) => {
                if (b)
                {
                    // Sends the refund again with the values passed to this method. The flag is 0
                    // whatever the module.
                    HttpAction.refund(tradeId, amountStr, payType, "退款中", refundReason, 0);
                }
            });
        }

        /// <summary>
        /// From the shortcut dialog, the receipt uses the shortcut trade. Navigation happens only
        /// if the detail page shows that same trade. Otherwise the current trade is used and the
        /// page always navigates back. isAuthorizationTrade is reset after each navigation.
        /// </summary>
        public void refundSucced(RefundResult refundResult)
        {
            DialogManage.getInstance().showToast("退款成功！");

            // tradeData is the trade printed on the refund receipt. The branch below decides which
            // source it comes from.
            TradeData tradeData = null;
            if (shortcutRefundDialog != null && shortcutRefundDialog.Visible)
            {
                // The dialog is closed before any navigation, so its Visible flag is already false
                // afterwards.
                closeShortcutRefund();
                // Warns but continues, so tradeData may be null when printing.
                if (CashierPool.curShortcutRefundTrade == null)
                {
                    DialogManage.getInstance().showToast("打印数据异常，请检查数据是否正常");
                }
                tradeData = CashierPool.curShortcutRefundTrade;
                if (MxUiManage.getInstance().currChildForm is ChildTradeDetail && CashierPool.CUR_TRADE != null)
                {
                    // The user is moved off the detail page only when the shortcut trade and the
                    // displayed trade share a TradeId. Otherwise the current page stays.
                    if (tradeData != null && tradeData.TradeId == CashierPool.CUR_TRADE.TradeId)
                    {
                        if (CashierPool.isAuthorizationTrade)
                        {
                            MxUiManage.getInstance().showChildForm<FormChild, ChildAuthorization>();
                        }
                        else
                        {
                            // Set before showChildForm runs, so the flag is already true when the
                            // trade list form is shown.
                            CashierPool.isBackTrade = true;
                            MxUiManage.getInstance().showChildForm<FormMain, ChildTrade>();
                        }
                        CashierPool.isAuthorizationTrade = false;
                    }
                }
            }
            else
            {
                if (CashierPool.isAuthorizationTrade)
                {
                    MxUiManage.getInstance().showChildForm<FormChild, ChildAuthorization>();
                }
                else
                {
                    CashierPool.isBackTrade = true;
                    MxUiManage.getInstance().showChildForm<FormMain, ChildTrade>();
                }
                CashierPool.isAuthorizationTrade = false;
                tradeData = CashierPool.CUR_TRADE;
            }
            RefundData printRefundData = refundResult.RefundInfo;
            // Increments the print count before printing.
            printRefundData.plusPrintCount();

            // This call passes false as its last argument, while printRefund(TradeData) passes
            // true to the same method.
            MainController.getInstance().printRefund(printRefundData, tradeData, refundResult.MemberInfo, false); //退款
        }

        /// <summary>
        /// Revoke is allowed only for a successful pre-authorisation (PosType 2) that has no
        /// completion linked (RelevancePosType 4) and is not offline UnionPay. It always revokes
        /// the full IncomeAmount.
        /// </summary>
        public void authRevoke(TradeData data)
        {
            if (data != null)
            {
                // The checks stop at the first failure. Unlike refund, this method does not refuse
                // union_qrcode.
                if (data.PosType != 2)
                {
                    DialogManage.getInstance().showToast("非预授权请求流水无法操作");
                    return;
                }
                else if (data.PayType.Equals("union_offline"))
                {
                    DialogManage.getInstance().showToast("客户端无法处理pos端银联预授权流水");
                    return;
                }
                else if (!data.PayStatus.Equals("OPERATE_SUCCESS"))
                {
                    DialogManage.getInstance().showToast("操作失败");
                    return;
                }
                else if (data.RelevancePosType == 4)
                {
                    DialogManage.getInstance().showToast("该流水已消费");
                    return;
                }
                // Goes through the proxy so the pay_refund check on doAuthRevoke runs.
                getInstance().doAuthRevoke(data);
            }
            else
            {
                DialogManage.getInstance().showToast("流水数据为空，请检查数据是否正常");
            }
        }

        [CheckPermission(permission = "pay_refund")]
        public void doAuthRevoke(TradeData data)
        {
            DialogManage.getInstance().showConfirmDialog("是否确认预授权请求撤销？", (bool b) => {
                if (b)
                {
                    // decimal2String turns the full IncomeAmount into the amount text. The reason
                    // is empty and the flag is 0.
                    HttpAction.refund(data.TradeId, CommonLib.DecimalUtil.decimal2String(data.IncomeAmount), data.PayType, "预授权请求撤销中", "", 0);
                }
            });
        }

        /// <summary>
        /// Same eligibility rules as revoke. The amount must be non-zero and at most IncomeAmount,
        /// and the non-discount part must be at most the amount. Completion is sent as a new
        /// payment with PosType 4 that links the old trade.
        /// </summary>
        public void authFinish(TradeData data, string authAmount, string unDiscountAmountStr="")
        {
            if (data != null)
            {
                // These four checks match the ones in authRevoke, in the same order and with the
                // same toasts.
                if (data.PosType != 2)
                {
                    DialogManage.getInstance().showToast("非预授权请求流水无法操作");
                    return;
                }
                else if (data.PayType.Equals("union_offline"))
                {
                    DialogManage.getInstance().showToast("客户端无法处理pos端银联预授权流水");
                    return;
                }
                else if (!data.PayStatus.Equals("OPERATE_SUCCESS"))
                {
                    DialogManage.getInstance().showToast("操作失败");
                    return;
                }
                else if (data.RelevancePosType == 4)
                {
                    DialogManage.getInstance().showToast("该流水已消费");
                    return;
                }
                if (string.IsNullOrEmpty(authAmount))
                {
                    DialogManage.getInstance().showToast("请输入消费金额");
                    return;
                }
                // Example: with IncomeAmount 100, "80" and "100" pass, because only a greater
                // value fails, and "120" is refused.
                decimal amount = CommonLib.DecimalUtil.getDecimal(authAmount);
                if (amount.CompareTo(0) == 0)
                {
                    DialogManage.getInstance().showToast("请输入大于0的消费金额");
                    return;
                }
                if (amount.CompareTo(data.IncomeAmount) > 0)
                {
                    DialogManage.getInstance().showToast("消费金额不能大于总金额");
                    return;
                }
                // An empty unDiscountAmountStr counts as 0, which passes the next check for any
                // positive amount.
                decimal unDiscountAmount = 0;
                if (!string.IsNullOrEmpty(unDiscountAmountStr))
                {
                    unDiscountAmount = CommonLib.DecimalUtil.getDecimal(unDiscountAmountStr);
                }
                // Example: an amount of 80 with a non-discount part of 90 is refused, and 80 with
                // 80 passes.
                if(unDiscountAmount.CompareTo(amount)> 0)
                {
                    DialogManage.getInstance().showToast("不打折金额不能大于消费金额");
                    return;
                }
                DialogManage.getInstance().showConfirmDialog("是否确认预授权完成？", (bool b) => {
                    if (b)
                    {
                        // PayAmount carries the text the user typed, not the parsed decimal.
                        PayData payData = new PayData();
                        payData.PayAmount = authAmount;
                        // The non-discount amount is sent only when it is positive.
                        if(unDiscountAmount.CompareTo(0) > 0)
                        {
                            payData.UnDiscountAmount = unDiscountAmountStr;
                        }
                        payData.PayType = data.PayType;
                        payData.PosType = 4;
                        payData.OldTradeId = data.TradeId;
                        payData.MemberId = data.MemberId;
                        MainController.getInstance().goPay(payData, false);
                    }
                });
            }
            else
            {
                DialogManage.getInstance().showToast("流水数据为空，请检查数据是否正常");
            }
        }

        [LimitClick(second = 3)]
        public void printTrade(TradeData data)
        {
            if (data != null)
            {
                MainController.getInstance().printAndPlayVoice(data, true, false, true);
            }
            else
            {
                DialogManage.getInstance().showToast("流水数据为空，请检查数据是否正常");
            }
        }

        /// <summary>
        /// Prints one receipt per refund with status 1 or 3. Other statuses are skipped silently.
        /// </summary>
        public void printRefund(TradeData data)
        {
            if (data != null)
            {
                if (data.RefundList != null && data.RefundList.Count > 0)
                {
                    // Example: refunds with statuses 1, 2 and 3 print two receipts. If no status
                    // matches, nothing prints and no toast appears.
                    foreach (var refund in data.RefundList)
                    {
                        // Null entries in RefundList are skipped without a message.
                        if (refund != null)
                        {
                            if (refund.RefundStatus == 1 || refund.RefundStatus == 3)
                            {
                                MainController.getInstance().printRefund(refund, data, data.MemberInfo, true);
                            }
                        }
                    }
                }
                else
                {
                    DialogManage.getInstance().showToast("当前无退款记录，不可打印");
                }
            }
            else
            {
                DialogManage.getInstance().showToast("流水数据为空，请检查数据是否正常");
            }
        }

        [CheckPermission(permission = "invoice_open")]
        public void showOpenInvoice(TradeData tradeData)
        {
            // The permission check applies only through getInstance(). Each call opens a new
            // dialog and replaces the tracked one without closing it.
            if (tradeData != null)
            {
                openInvoiceDialog = new OpenInvoiceDialog();
                openInvoiceDialog.show(tradeData);
            }
            else
            {
                DialogManage.getInstance().showToast("流水数据为空，请检查数据是否正常");
            }
        }

        /// <summary>
        /// Invoice callbacks go to the most recently opened dialog and are dropped if none was
        /// opened.
        /// </summary>
        public void checkInvoiceStatus(bool isOpen)
        {
            if (openInvoiceDialog != null)
            {
                openInvoiceDialog.checkInvoiceStatus(isOpen);
            }
        }

        /// <summary>
        /// type is passed on to the dialog unchanged.
        /// </summary>
        public void applyInvoiceSucceed(int type)
        {
            if (openInvoiceDialog != null)
            {
                openInvoiceDialog.applyInvoiceSucceed(type);
            }
        }
    }
}
