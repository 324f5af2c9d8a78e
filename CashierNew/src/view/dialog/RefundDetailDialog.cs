using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Shows a refund row of the trade list. Reprinting asks for the trade's detail, whose
    /// successful refunds TradeController.printRefund prints.
    /// </summary>
    public partial class RefundDetailDialog : BaseDialog
    {
        /// <summary>
        /// Stays null until show runs; printing does nothing until then.
        /// </summary>
        private TradeData data;

        public RefundDetailDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            btnPrint.initStyle(ButtonType.raduis32_fill);
            base.InitUI();
        }

        public void show(TradeData data)
        {
            this.data = data;
            // Clearing is needed because addRow takes its row index from the control count, so
            // rows from an earlier show would shift the new ones.
            infoPanel.Controls.Clear();
            addRow("流水号", data.TradeId.ToString());
            addRow("退款单号", data.RefundId.ToString());
            // The type is the configured text for Module (empty if there is none) followed by
            // "[退款]".
            addRow("类型", string.Format("{0}{1}", ApplicationConfig.get<string>(data.Module, ""), "[退款]"));
            addRow("金额", DecimalUtil.decimal2String(data.IncomeAmount));
            addRow("支付方式", data.getPayTypeText());
            addRow("状态", data.PayStatusText);
            addRow("操作员", data.Realname);
            addRow("时间", data.CreateTime);
            addRow("备注", string.IsNullOrEmpty(data.Remark) ? "无" : data.Remark);
            Show();
        }

        private void addRow(string name, string value)
        {
            // Each row adds exactly two labels, so count / 2 is the next row; e.g. 6 labels give
            // row 3. Any other control in infoPanel would break this.
            int row = infoPanel.Controls.Count / 2;
            Label lbName = new Label();
            lbName.AutoSize = true;
            lbName.Font = MxFont.Default.font_10px;
            lbName.ForeColor = MxColor.Default.text_2;
            lbName.Margin = new Padding(0, 6, 10, 6);
            lbName.Text = name + "：";
            Label lbValue = new Label();
            lbValue.AutoSize = true;
            lbValue.Font = MxFont.Default.font_10px;
            lbValue.ForeColor = MxColor.Default.text_1;
            lbValue.Margin = new Padding(0, 6, 0, 6);
            lbValue.Text = value;
            infoPanel.Controls.Add(lbName, 0, row);
            infoPanel.Controls.Add(lbValue, 1, row);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (data == null)
            {
                return;
            }
            // Only TradeId is sent, so the printed refund comes from the fetched detail, not from
            // the row shown here.
            HttpAction.queryTradeDetail(data.TradeId, "正在获取打印数据", 5);
            Close();
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnPrint.PerformClick();
            }
        }
    }
}
