using CashierNew.application.view.widget;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    partial class ChildTradeDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.infoPanel = new System.Windows.Forms.TableLayoutPanel();
            this.operatePanel = new System.Windows.Forms.TableLayoutPanel();
            this.refundPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbRefundTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.etRefundAmount = new CashierNew.application.view.widget.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.etRefundReason = new CashierNew.application.view.widget.EditText();
            this.btnRefund = new CashierNew.application.view.widget.MxButton();
            this.authPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbAuthTitle = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.etAuthAmount = new CashierNew.application.view.widget.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.etUnDiscount = new CashierNew.application.view.widget.EditText();
            this.btnAuthFinish = new CashierNew.application.view.widget.MxButton();
            this.btnAuthRevoke = new CashierNew.application.view.widget.MxButton();
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new CashierNew.application.view.widget.MxButton();
            this.btnPrintRefund = new CashierNew.application.view.widget.MxButton();
            this.btnCheckStatus = new CashierNew.application.view.widget.MxButton();
            this.btnInvoice = new CashierNew.application.view.widget.MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.operatePanel.SuspendLayout();
            this.refundPanel.SuspendLayout();
            this.authPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel1.Controls.Add(this.infoPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.operatePanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonPanel, 0, 1);
            this.tableLayoutPanel1.SetColumnSpan(this.buttonPanel, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 550);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // infoPanel
            // 
            this.infoPanel.AutoScroll = true;
            this.infoPanel.ColumnCount = 2;
            this.infoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.infoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.infoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.infoPanel.TabIndex = 0;
            // 
            // operatePanel
            // 
            this.operatePanel.ColumnCount = 1;
            this.operatePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.operatePanel.Controls.Add(this.refundPanel, 0, 0);
            this.operatePanel.Controls.Add(this.authPanel, 0, 1);
            this.operatePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operatePanel.Margin = new System.Windows.Forms.Padding(0);
            this.operatePanel.Name = "operatePanel";
            this.operatePanel.Padding = new System.Windows.Forms.Padding(15);
            this.operatePanel.RowCount = 3;
            this.operatePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.operatePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.operatePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.operatePanel.TabIndex = 1;
            // 
            // refundPanel
            // 
            this.refundPanel.AutoSize = true;
            this.refundPanel.ColumnCount = 2;
            this.refundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.refundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.refundPanel.Controls.Add(this.lbRefundTitle, 0, 0);
            this.refundPanel.SetColumnSpan(this.lbRefundTitle, 2);
            this.refundPanel.Controls.Add(this.label1, 0, 1);
            this.refundPanel.Controls.Add(this.etRefundAmount, 1, 1);
            this.refundPanel.Controls.Add(this.label2, 0, 2);
            this.refundPanel.Controls.Add(this.etRefundReason, 1, 2);
            this.refundPanel.Controls.Add(this.btnRefund, 1, 3);
            this.refundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refundPanel.Margin = new System.Windows.Forms.Padding(0);
            this.refundPanel.Name = "refundPanel";
            this.refundPanel.RowCount = 4;
            this.refundPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.refundPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.refundPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.refundPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.refundPanel.TabIndex = 0;
            // 
            // lbRefundTitle
            // 
            this.lbRefundTitle.AutoSize = true;
            this.lbRefundTitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbRefundTitle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.lbRefundTitle.Name = "lbRefundTitle";
            this.lbRefundTitle.Text = "退款";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label1.Name = "label1";
            this.label1.Text = "退款金额：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // etRefundAmount
            // 
            this.etRefundAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etRefundAmount.HintText = "请输入退款金额";
            this.etRefundAmount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.etRefundAmount.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.etRefundAmount.MaxLength = 9;
            this.etRefundAmount.Name = "etRefundAmount";
            this.etRefundAmount.Size = new System.Drawing.Size(220, 32);
            this.etRefundAmount.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label2.Name = "label2";
            this.label2.Text = "退款原因：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // etRefundReason
            // 
            this.etRefundReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etRefundReason.HintText = "选填";
            this.etRefundReason.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.etRefundReason.MaxLength = 50;
            this.etRefundReason.Name = "etRefundReason";
            this.etRefundReason.Size = new System.Drawing.Size(220, 32);
            this.etRefundReason.TabIndex = 1;
            // 
            // btnRefund
            // 
            this.btnRefund.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Size = new System.Drawing.Size(120, 32);
            this.btnRefund.TabIndex = 2;
            this.btnRefund.Text = "确认退款";
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            // 
            // authPanel
            // 
            this.authPanel.AutoSize = true;
            this.authPanel.ColumnCount = 2;
            this.authPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.authPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.authPanel.Controls.Add(this.lbAuthTitle, 0, 0);
            this.authPanel.SetColumnSpan(this.lbAuthTitle, 2);
            this.authPanel.Controls.Add(this.label3, 0, 1);
            this.authPanel.Controls.Add(this.etAuthAmount, 1, 1);
            this.authPanel.Controls.Add(this.label4, 0, 2);
            this.authPanel.Controls.Add(this.etUnDiscount, 1, 2);
            this.authPanel.Controls.Add(this.btnAuthFinish, 0, 3);
            this.authPanel.Controls.Add(this.btnAuthRevoke, 1, 3);
            this.authPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.authPanel.Margin = new System.Windows.Forms.Padding(0);
            this.authPanel.Name = "authPanel";
            this.authPanel.RowCount = 4;
            this.authPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.authPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.authPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.authPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.authPanel.TabIndex = 1;
            // 
            // lbAuthTitle
            // 
            this.lbAuthTitle.AutoSize = true;
            this.lbAuthTitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbAuthTitle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.lbAuthTitle.Name = "lbAuthTitle";
            this.lbAuthTitle.Text = "押金";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label3.Name = "label3";
            this.label3.Text = "消费金额：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // etAuthAmount
            // 
            this.etAuthAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etAuthAmount.HintText = "请输入消费金额";
            this.etAuthAmount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.etAuthAmount.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.etAuthAmount.MaxLength = 9;
            this.etAuthAmount.Name = "etAuthAmount";
            this.etAuthAmount.Size = new System.Drawing.Size(220, 32);
            this.etAuthAmount.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label4.Name = "label4";
            this.label4.Text = "不打折金额：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // etUnDiscount
            // 
            this.etUnDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etUnDiscount.HintText = "选填";
            this.etUnDiscount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.etUnDiscount.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.etUnDiscount.MaxLength = 9;
            this.etUnDiscount.Name = "etUnDiscount";
            this.etUnDiscount.Size = new System.Drawing.Size(220, 32);
            this.etUnDiscount.TabIndex = 1;
            // 
            // btnAuthFinish
            // 
            this.btnAuthFinish.Margin = new System.Windows.Forms.Padding(0);
            this.btnAuthFinish.Name = "btnAuthFinish";
            this.btnAuthFinish.Size = new System.Drawing.Size(85, 32);
            this.btnAuthFinish.TabIndex = 2;
            this.btnAuthFinish.Text = "押金完成";
            this.btnAuthFinish.Click += new System.EventHandler(this.btnAuthFinish_Click);
            // 
            // btnAuthRevoke
            // 
            this.btnAuthRevoke.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnAuthRevoke.Name = "btnAuthRevoke";
            this.btnAuthRevoke.Size = new System.Drawing.Size(85, 32);
            this.btnAuthRevoke.TabIndex = 3;
            this.btnAuthRevoke.Text = "押金撤销";
            this.btnAuthRevoke.Click += new System.EventHandler(this.btnAuthRevoke_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.btnPrint);
            this.buttonPanel.Controls.Add(this.btnPrintRefund);
            this.buttonPanel.Controls.Add(this.btnCheckStatus);
            this.buttonPanel.Controls.Add(this.btnInvoice);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Padding = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.buttonPanel.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 32);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "重新打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintRefund
            // 
            this.btnPrintRefund.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnPrintRefund.Name = "btnPrintRefund";
            this.btnPrintRefund.Size = new System.Drawing.Size(110, 32);
            this.btnPrintRefund.TabIndex = 1;
            this.btnPrintRefund.Text = "打印退款单";
            this.btnPrintRefund.Click += new System.EventHandler(this.btnPrintRefund_Click);
            // 
            // btnCheckStatus
            // 
            this.btnCheckStatus.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnCheckStatus.Name = "btnCheckStatus";
            this.btnCheckStatus.Size = new System.Drawing.Size(110, 32);
            this.btnCheckStatus.TabIndex = 2;
            this.btnCheckStatus.Text = "检查支付状态";
            this.btnCheckStatus.Click += new System.EventHandler(this.btnCheckStatus_Click);
            // 
            // btnInvoice
            // 
            this.btnInvoice.Margin = new System.Windows.Forms.Padding(0);
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.Size = new System.Drawing.Size(110, 32);
            this.btnInvoice.TabIndex = 3;
            this.btnInvoice.Text = "开发票";
            this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // ChildTradeDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChildTradeDetail";
            this.Title = "流水详情";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.operatePanel.ResumeLayout(false);
            this.operatePanel.PerformLayout();
            this.refundPanel.ResumeLayout(false);
            this.refundPanel.PerformLayout();
            this.authPanel.ResumeLayout(false);
            this.authPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel infoPanel;
        private TableLayoutPanel operatePanel;
        private TableLayoutPanel refundPanel;
        private Label lbRefundTitle;
        private Label label1;
        private EditText etRefundAmount;
        private Label label2;
        private EditText etRefundReason;
        private MxButton btnRefund;
        private TableLayoutPanel authPanel;
        private Label lbAuthTitle;
        private Label label3;
        private EditText etAuthAmount;
        private Label label4;
        private EditText etUnDiscount;
        private MxButton btnAuthFinish;
        private MxButton btnAuthRevoke;
        private FlowLayoutPanel buttonPanel;
        private MxButton btnPrint;
        private MxButton btnPrintRefund;
        private MxButton btnCheckStatus;
        private MxButton btnInvoice;
    }
}
