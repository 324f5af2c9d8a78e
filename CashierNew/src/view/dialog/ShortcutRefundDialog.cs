using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CommonLib;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Refund hotkey: finds a trade by its number, shows it, and refunds it through
    /// TradeController, which checks the amount, the permission and asks for confirmation. Enter
    /// searches while the number box has the focus and refunds otherwise.
    /// </summary>
    public partial class ShortcutRefundDialog : BaseDialog
    {
        private TradeData tradeData;

        public ShortcutRefundDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            etTradeId.centerToVertical(5, 5);
            etAmount.centerToVertical(5, 5);
            etReason.centerToVertical(5, 5);
            btnQuery.initStyle(ButtonType.raduis4_fill);
            btnCheck.initStyle(ButtonType.raduis32_line_them);
            btnRefund.initStyle(ButtonType.raduis32_fill);
            Shown += (sender, e) => etTradeId.requestFocus();
            base.InitUI();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            long tradeId;
            if (string.IsNullOrEmpty(etTradeId.Text))
            {
                etTradeId.requestFocus();
                DialogManage.getInstance().showToast("请输入流水号");
                return;
            }
            if (!long.TryParse(etTradeId.Text, out tradeId))
            {
                etTradeId.requestFocus();
                DialogManage.getInstance().showToast("请输入正确的流水号");
                return;
            }
            // The old trade is dropped first, so a failed search can't leave it to be refunded.
            initTradeData(null);
            HttpAction.queryTradeDetail(tradeId, "查找流水中", 4);
        }

        /// <summary>
        /// Shows the trade found (null clears it) and proposes its whole refundable amount.
        /// </summary>
        public void initTradeData(TradeData tradeData)
        {
            this.tradeData = tradeData;
            CashierPool.curShortcutRefundTrade = tradeData;
            if (tradeData == null)
            {
                lbAmount.Text = lbPayType.Text = lbStatus.Text = lbTime.Text = etAmount.Text = "";
                return;
            }
            lbAmount.Text = string.Format("{0}（已退{1}）", DecimalUtil.decimal2String(tradeData.IncomeAmount), DecimalUtil.decimal2String(tradeData.RefundAmount));
            lbPayType.Text = tradeData.getPayTypeText();
            lbStatus.Text = tradeData.PayStatusText;
            lbTime.Text = tradeData.CreateTime;
            etAmount.Text = DecimalUtil.decimal2String(tradeData.IncomeAmount - tradeData.RefundAmount);
            etAmount.selectToEnd();
        }

        public void changePayStatus(string payStatus)
        {
            if (tradeData == null)
            {
                return;
            }
            tradeData.PayStatus = payStatus;
            // The text comes from the status filter loaded at login; an unknown code shows as is.
            FilterInfo info = CashierPool.tradeSearchFilter?.PayStatusList?.Find(item => payStatus == item.Key);
            tradeData.PayStatusText = info == null ? payStatus : info.Value;
            lbStatus.Text = tradeData.PayStatusText;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            TradeController.getInstance().checkPayStatus(tradeData);
        }

        private void btnRefund_Click(object sender, EventArgs e)
        {
            if (tradeData == null)
            {
                etTradeId.requestFocus();
                DialogManage.getInstance().showToast("请先查找流水数据");
                return;
            }
            TradeController.getInstance().refund(tradeData, etAmount.Text, tradeData.RefundAmount, etReason.Text);
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                if (etTradeId.TextBox.Focused)
                {
                    btnQuery.PerformClick();
                }
                else
                {
                    btnRefund.PerformClick();
                }
            }
        }
    }
}
