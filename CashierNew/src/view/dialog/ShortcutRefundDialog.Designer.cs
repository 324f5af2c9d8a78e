using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class ShortcutRefundDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private EditText etTradeId;
        private MxButton btnQuery;
        private Label label2;
        private Label lbAmount;
        private Label label3;
        private Label lbPayType;
        private Label label4;
        private Label lbStatus;
        private Label label5;
        private Label lbTime;
        private Label label6;
        private EditText etAmount;
        private Label label7;
        private EditText etReason;
        private TableLayoutPanel tableLayoutPanel2;
        private MxButton btnCheck;
        private MxButton btnRefund;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            etTradeId = new EditText();
            btnQuery = new MxButton();
            label2 = new Label();
            lbAmount = new Label();
            label3 = new Label();
            lbPayType = new Label();
            label4 = new Label();
            lbStatus = new Label();
            label5 = new Label();
            lbTime = new Label();
            label6 = new Label();
            etAmount = new EditText();
            label7 = new Label();
            etReason = new EditText();
            tableLayoutPanel2 = new TableLayoutPanel();
            btnCheck = new MxButton();
            btnRefund = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(etTradeId, 1, 0);
            tableLayoutPanel1.Controls.Add(btnQuery, 2, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(lbAmount, 1, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(lbPayType, 1, 2);
            tableLayoutPanel1.Controls.Add(label4, 0, 3);
            tableLayoutPanel1.Controls.Add(lbStatus, 1, 3);
            tableLayoutPanel1.Controls.Add(label5, 0, 4);
            tableLayoutPanel1.Controls.Add(lbTime, 1, 4);
            tableLayoutPanel1.Controls.Add(label6, 0, 5);
            tableLayoutPanel1.Controls.Add(etAmount, 1, 5);
            tableLayoutPanel1.Controls.Add(label7, 0, 6);
            tableLayoutPanel1.Controls.Add(etReason, 1, 6);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 7);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // label1 .. label7
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("微软雅黑", 10F);
            label1.Name = "label1";
            label1.Text = "流水号：";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("微软雅黑", 10F);
            label2.Name = "label2";
            label2.Text = "实收金额：";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("微软雅黑", 10F);
            label3.Name = "label3";
            label3.Text = "支付方式：";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Font = new Font("微软雅黑", 10F);
            label4.Name = "label4";
            label4.Text = "支付状态：";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Font = new Font("微软雅黑", 10F);
            label5.Name = "label5";
            label5.Text = "交易时间：";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            label6.AutoSize = true;
            label6.Dock = DockStyle.Fill;
            label6.Font = new Font("微软雅黑", 10F);
            label6.Name = "label6";
            label6.Text = "退款金额：";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            label7.AutoSize = true;
            label7.Dock = DockStyle.Fill;
            label7.Font = new Font("微软雅黑", 10F);
            label7.Name = "label7";
            label7.Text = "退款原因：";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbAmount, lbPayType, lbStatus, lbTime
            // 
            tableLayoutPanel1.SetColumnSpan(lbAmount, 2);
            lbAmount.Dock = DockStyle.Fill;
            lbAmount.Font = new Font("微软雅黑", 10F);
            lbAmount.Name = "lbAmount";
            lbAmount.TextAlign = ContentAlignment.MiddleLeft;
            tableLayoutPanel1.SetColumnSpan(lbPayType, 2);
            lbPayType.Dock = DockStyle.Fill;
            lbPayType.Font = new Font("微软雅黑", 10F);
            lbPayType.Name = "lbPayType";
            lbPayType.TextAlign = ContentAlignment.MiddleLeft;
            tableLayoutPanel1.SetColumnSpan(lbStatus, 2);
            lbStatus.Dock = DockStyle.Fill;
            lbStatus.Font = new Font("微软雅黑", 10F);
            lbStatus.Name = "lbStatus";
            lbStatus.TextAlign = ContentAlignment.MiddleLeft;
            tableLayoutPanel1.SetColumnSpan(lbTime, 2);
            lbTime.Dock = DockStyle.Fill;
            lbTime.Font = new Font("微软雅黑", 10F);
            lbTime.Name = "lbTime";
            lbTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // etTradeId
            // 
            etTradeId.Dock = DockStyle.Fill;
            etTradeId.HintText = "请输入或扫描流水号......";
            etTradeId.InputType = EditText.InputTypeEnum.Number;
            etTradeId.IsDrawBorder = true;
            etTradeId.Margin = new Padding(3, 5, 3, 5);
            etTradeId.MaxLength = 19;
            etTradeId.Name = "etTradeId";
            // 
            // btnQuery
            // 
            btnQuery.Dock = DockStyle.Fill;
            btnQuery.Margin = new Padding(3, 5, 0, 5);
            btnQuery.Name = "btnQuery";
            btnQuery.Selectable = true;
            btnQuery.Text = "查询";
            btnQuery.Click += new System.EventHandler(btnQuery_Click);
            // 
            // etAmount
            // 
            tableLayoutPanel1.SetColumnSpan(etAmount, 2);
            etAmount.Dock = DockStyle.Fill;
            etAmount.HintText = "请输入退款金额......";
            etAmount.InputType = EditText.InputTypeEnum.Decimal;
            etAmount.IsDrawBorder = true;
            etAmount.Margin = new Padding(3, 5, 0, 5);
            etAmount.MaxLength = 10;
            etAmount.Name = "etAmount";
            // 
            // etReason
            // 
            tableLayoutPanel1.SetColumnSpan(etReason, 2);
            etReason.Dock = DockStyle.Fill;
            etReason.HintText = "请输入退款原因......";
            etReason.InputType = EditText.InputTypeEnum.Normal;
            etReason.IsDrawBorder = true;
            etReason.Margin = new Padding(3, 5, 0, 5);
            etReason.MaxLength = 100;
            etReason.Name = "etReason";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel2, 3);
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(btnCheck, 0, 0);
            tableLayoutPanel2.Controls.Add(btnRefund, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // btnCheck
            // 
            btnCheck.Anchor = AnchorStyles.None;
            btnCheck.Name = "btnCheck";
            btnCheck.Selectable = true;
            btnCheck.Size = new Size(120, 32);
            btnCheck.Text = "检查支付状态";
            btnCheck.Click += new System.EventHandler(btnCheck_Click);
            // 
            // btnRefund
            // 
            btnRefund.Anchor = AnchorStyles.None;
            btnRefund.Name = "btnRefund";
            btnRefund.Selectable = true;
            btnRefund.Size = new Size(120, 32);
            btnRefund.Text = "退款(Enter)";
            btnRefund.Click += new System.EventHandler(btnRefund_Click);
            // 
            // ShortcutRefundDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(440, 400);
            Controls.Add(tableLayoutPanel1);
            Name = "ShortcutRefundDialog";
            Text = "快捷退款";
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
