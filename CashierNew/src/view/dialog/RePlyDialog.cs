using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Answers a customer's reminder (催单) on an order with a typed text.
    /// </summary>
    public partial class RePlyDialog : BaseDialog
    {
        private OrderData data;

        public RePlyDialog(OrderData data)
        {
            this.data = data;
            InitializeComponent();
            // With no remind info, the reminder time is left blank.
            lbRemind.Text = string.Format("订单号:{0}    催单时间:{1}", data.OrderId, data.RemindInfo?.RemindTime);
            InitUI();
        }

        protected override void InitUI()
        {
            etReply.centerToVertical(5, 5);
            btnSure.initStyle(ButtonType.raduis32_fill);
            base.InitUI();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // A reply of only spaces counts as empty, and the trimmed text is what gets sent.
            string text = etReply.Text.Trim();
            if (string.IsNullOrEmpty(text))
            {
                // On empty input the dialog stays open with focus back in the reply box.
                etReply.requestFocus();
                DialogManage.getInstance().showToast("请输入回复内容");
                return;
            }
            HttpAction.getInstance().repeatRemind(data, text);
            Close();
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
