using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class RefundDetailDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel infoPanel;
        private MxButton btnPrint;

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
            infoPanel = new TableLayoutPanel();
            btnPrint = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(infoPanel, 0, 0);
            tableLayoutPanel1.Controls.Add(btnPrint, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            // 
            // infoPanel
            // 
            infoPanel.AutoScroll = true;
            infoPanel.ColumnCount = 2;
            infoPanel.ColumnStyles.Add(new ColumnStyle());
            infoPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            infoPanel.Dock = DockStyle.Fill;
            infoPanel.Name = "infoPanel";
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.None;
            btnPrint.Name = "btnPrint";
            btnPrint.Selectable = true;
            btnPrint.Size = new Size(140, 32);
            btnPrint.Text = "打印退款单(Enter)";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // RefundDetailDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(420, 400);
            Controls.Add(tableLayoutPanel1);
            Name = "RefundDetailDialog";
            Text = "退款详情";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
