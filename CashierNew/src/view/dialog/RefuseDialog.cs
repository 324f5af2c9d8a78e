using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Reason picker opened by HttpAction.getRefuseOrderReason. An OrderData is refused, a
    /// reservation with OrderStatus 1 (new) is refused, and any other reservation is cancelled;
    /// the cancel request carries no reason.
    /// </summary>
    public partial class RefuseDialog : BaseDialog
    {
        private object order;

        public RefuseDialog(object order, List<string> reasonList)
        {
            this.order = order;
            InitializeComponent();
            Text = isCancel() ? "取消原因" : "拒单原因";
            foreach (string reason in reasonList)
            {
                MxRadioButton rb = new MxRadioButton();
                rb.Text = reason;
                rb.AutoSize = true;
                rb.MinimumSize = new Size(170, 32);
                rb.Font = MxFont.Default.font_10px;
                flReason.Controls.Add(rb);
            }
            flReason.refreshScroll();
            InitUI();
        }

        protected override void InitUI()
        {
            etReason.centerToVertical(5, 5);
            btnSure.initStyle(ButtonType.raduis32_fill);
            base.InitUI();
        }

        private bool isCancel()
        {
            return order is ReserveOrderData && ((ReserveOrderData)order).OrderStatus != 1;
        }

        /// <summary>
        /// The typed reason when one is typed (as with 其他原因); otherwise the ticked reason.
        /// </summary>
        private string getReason()
        {
            if (etReason.Text.Trim() != "")
            {
                return etReason.Text.Trim();
            }
            foreach (Control rb in flReason.Controls)
            {
                if (((RadioButton)rb).Checked)
                {
                    return rb.Text;
                }
            }
            return "";
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            string reason = getReason();
            if (string.IsNullOrEmpty(reason))
            {
                DialogManage.getInstance().showToast("请选择拒单原因");
                return;
            }
            // The refuse calls ask "确定拒绝订单？" first and close this dialog once confirmed.
            if (order is OrderData)
            {
                HttpAction.getInstance().refuseOrder((OrderData)order, reason, Close);
            }
            else if (isCancel())
            {
                HttpAction.getInstance().cancelBookOrder((ReserveOrderData)order);
                Close();
            }
            else
            {
                HttpAction.getInstance().refuseBookOrder((ReserveOrderData)order, reason, Close);
            }
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnSure.PerformClick();
            }
        }
    }
}
