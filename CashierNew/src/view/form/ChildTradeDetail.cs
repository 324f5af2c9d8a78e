using CashierNew.application.app.attribute;
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 流水详情:CashierPool.CUR_TRADE 的金额、支付、会员、卡券与退款;重打、查支付状态、开票,
    /// 普通流水可退款,押金(预授权)流水可完成或撤销。规则都在 TradeController
    /// </summary>
    public partial class ChildTradeDetail : BaseForm
    {
        /// <summary>
        /// Action id bound to changePayStatus below.
        /// </summary>
        public const int CHANGE_PAY_STATUS = 1001;

        // The page in view before this detail: the trade list, the pending deposits or a member's detail
        private BaseForm opener;

        public ChildTradeDetail()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            new UiParams<MxButton>().Add(btnPrint).Add(btnPrintRefund).Add(btnCheckStatus).Add(btnInvoice).Add(btnAuthRevoke)
                .updateUI(button => button.initStyle(ButtonType.raduis32_line_them));
            btnRefund.initStyle(ButtonType.raduis32_fill);
            btnAuthFinish.initStyle(ButtonType.raduis32_fill);
            operatePanel.BackColor = MxColor.Default.line_under;
            base.initUI();
        }

        protected override void initData()
        {
            base.initData();
            // close() returns to this form only when it is a ChildMemberDetail that is not yet
            // disposed.
            opener = MxUiManage.getInstance().lastChildForm;
            showTrade();
        }

        private void showTrade()
        {
            TradeData trade = CashierPool.CUR_TRADE;
            infoPanel.SuspendLayout();
            // Rows are rebuilt on every show. RowCount goes back to 0 because addRow numbers each
            // new row from it.
            infoPanel.Controls.Clear();
            infoPanel.RowStyles.Clear();
            infoPanel.RowCount = 0;
            // With no trade the info panel stays empty, and the refund and deposit controls keep
            // whatever they last showed.
            if (trade == null)
            {
                infoPanel.ResumeLayout();
                DialogManage.getInstance().showToast("流水数据为空，请返回刷新数据再次尝试");
                return;
            }
            addRow("流水号", trade.TradeId.ToString());
            // TransactionId is preferred. UnionTradeNo stands in when it is empty.
            addRow("交易单号", string.IsNullOrEmpty(trade.TransactionId) ? trade.UnionTradeNo : trade.TransactionId);
            addRow("支付状态", trade.PayStatusText);
            addRow("收款类型", trade.PosTypeText);
            addRow("业务模块", ApplicationConfig.get(trade.Module, trade.Module));
            addRow("支付方式", trade.getPayTypeText());
            addRow("订单金额", "￥" + DecimalUtil.decimal2String(trade.OrderAmount));
            string coupon = trade.getCouponDetail();
            addRow("优惠", string.IsNullOrEmpty(coupon) ? "无" : coupon);
            addRow("不打折金额", "￥" + DecimalUtil.decimal2String(trade.NoDiscountAmount));
            // addRow returns the value label, so only the income amount turns red.
            addRow("实收金额", "￥" + DecimalUtil.decimal2String(trade.IncomeAmount)).ForeColor = MxColor.Default.text_red;
            addRow("已退金额", "￥" + DecimalUtil.decimal2String(trade.RefundAmount));
            MemberData member = trade.MemberInfo;
            addRow("会员", member == null ? "非会员" : string.Format("{0} {1}", member.Nickname, member.Cellphone));
            List<string> coupons = new List<string>();
            if (trade.ConsumeCouponList != null)
            {
                foreach (MemberCouponsData item in trade.ConsumeCouponList)
                {
                    coupons.Add(item.Title);
                }
            }
            addRow("使用卡券", coupons.Count == 0 ? "无" : string.Join("\n", coupons));
            addRow("收银员", trade.Realname);
            // The creation time stands in while PayTime is empty.
            addRow("支付时间", string.IsNullOrEmpty(trade.PayTime) ? trade.CreateTime : trade.PayTime);
            addRow("备注", string.IsNullOrEmpty(trade.Remark) ? "无" : trade.Remark);
            List<string> refunds = new List<string>();
            if (trade.RefundList != null)
            {
                foreach (RefundData refund in trade.RefundList)
                {
                    // One line per refund, joined by newlines into a single row.
                    refunds.Add(string.Format("￥{0} {1} {2} {3}", DecimalUtil.decimal2String(refund.RefundAmount), refund.Refund_status_text, refund.CreateTime, refund.Remark));
                }
            }
            addRow("退款记录", refunds.Count == 0 ? "无" : string.Join("\n", refunds));
            infoPanel.ResumeLayout();

            // A deposit (pre-authorisation, PosType 2) is completed or revoked, never refunded.
            bool isAuth = trade.PosType == 2;
            refundPanel.Visible = !isAuth;
            authPanel.Visible = isAuth;
            // Prefills the rest that can still be refunded. Income 100.00 with 30.00 refunded
            // gives 70.00. When nothing or less than nothing is left, the box is empty.
            decimal canRefund = trade.IncomeAmount - trade.RefundAmount;
            etRefundAmount.Text = canRefund > 0 ? DecimalUtil.decimal2String(canRefund) : "";
            etRefundReason.Text = "";
            // A deposit is offered for completion at its full income amount.
            etAuthAmount.Text = DecimalUtil.decimal2String(trade.IncomeAmount);
            etUnDiscount.Text = "";
            // Reprinting a refund is offered only when refund records exist.
            btnPrintRefund.Visible = refunds.Count > 0;
        }

        private Label addRow(string title, string value)
        {
            // The post-increment hands out the old count, so the first row is 0, and adds one
            // RowStyle per row.
            int row = infoPanel.RowCount++;
            infoPanel.RowStyles.Add(new RowStyle());
            infoPanel.Controls.Add(new Label { Text = title + "：", AutoSize = true, Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.text_2, Margin = new Padding(0, 6, 0, 6) }, 0, row);
            // Width capped at 330 and height 0 (unbounded), so long values such as refund lists
            // wrap downwards.
            Label label = new Label { Text = value, AutoSize = true, Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.text_1, Margin = new Padding(0, 6, 0, 6), MaximumSize = new Size(330, 0) };
            infoPanel.Controls.Add(label, 1, row);
            return label;
        }

        /// <summary>
        /// The status found by 检查支付状态 replaces the one of CUR_TRADE, so the deposit rules
        /// judge the current status.
        /// </summary>
        [Action(action = CHANGE_PAY_STATUS)]
        public void changePayStatus(string payStatus)
        {
            // An empty status is ignored. Only the model changes; the rows on screen keep what
            // showTrade wrote.
            if (CashierPool.CUR_TRADE != null && !string.IsNullOrEmpty(payStatus))
            {
                CashierPool.CUR_TRADE.PayStatus = payStatus;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            TradeController.getInstance().printTrade(CashierPool.CUR_TRADE);
        }

        private void btnPrintRefund_Click(object sender, EventArgs e)
        {
            TradeController.getInstance().printRefund(CashierPool.CUR_TRADE);
        }

        private void btnCheckStatus_Click(object sender, EventArgs e)
        {
            TradeController.getInstance().checkPayStatus(CashierPool.CUR_TRADE);
        }

        private void btnInvoice_Click(object sender, EventArgs e)
        {
            TradeController.getInstance().showOpenInvoice(CashierPool.CUR_TRADE);
        }

        private void btnRefund_Click(object sender, EventArgs e)
        {
            TradeData trade = CashierPool.CUR_TRADE;
            // Without a trade the refunded amount is passed as 0.
            TradeController.getInstance().refund(trade, etRefundAmount.Text, trade == null ? 0 : trade.RefundAmount, etRefundReason.Text);
        }

        private void btnAuthFinish_Click(object sender, EventArgs e)
        {
            TradeController.getInstance().authFinish(CashierPool.CUR_TRADE, etAuthAmount.Text, etUnDiscount.Text);
        }

        private void btnAuthRevoke_Click(object sender, EventArgs e)
        {
            TradeController.getInstance().authRevoke(CashierPool.CUR_TRADE);
        }

        /// <summary>
        /// Back leads to the pending deposits or the member's detail when the detail was opened from
        /// them, otherwise to the trade list with its filters kept.
        /// </summary>
        public override void close()
        {
            if (CashierPool.isAuthorizationTrade)
            {
                // Cleared here, so a detail opened later from the trade list does not lead back to
                // the pending deposits.
                CashierPool.isAuthorizationTrade = false;
                MxUiManage.getInstance().showChildForm<FormChild, ChildAuthorization>();
            }
            else if (opener is ChildMemberDetail && !opener.IsDisposed)
            {
                MxUiManage.getInstance().showChildForm<FormChild, ChildMemberDetail>();
            }
            else
            {
                // Set before the trade list is shown, so it keeps its filters.
                CashierPool.isBackTrade = true;
                MxUiManage.getInstance().showChildForm<FormMain, ChildTrade>();
            }
            // Runs after the next page is shown.
            base.close();
        }
    }
}
