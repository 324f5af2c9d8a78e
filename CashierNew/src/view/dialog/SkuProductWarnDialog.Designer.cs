using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class SkuProductWarnDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbMessage;
        private MxButton btnClear;
        private MxButton btnAlwaysClear;
        private MxButton btnNotClear;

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
            lbMessage = new Label();
            btnClear = new MxButton();
            btnAlwaysClear = new MxButton();
            btnNotClear = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tableLayoutPanel1.Controls.Add(lbMessage, 0, 0);
            tableLayoutPanel1.Controls.Add(btnClear, 0, 1);
            tableLayoutPanel1.Controls.Add(btnAlwaysClear, 1, 1);
            tableLayoutPanel1.Controls.Add(btnNotClear, 2, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            // 
            // lbMessage
            // 
            tableLayoutPanel1.SetColumnSpan(lbMessage, 3);
            lbMessage.Dock = DockStyle.Fill;
            lbMessage.Font = new Font("微软雅黑", 10F);
            lbMessage.Name = "lbMessage";
            lbMessage.Text = "当前已选择单品券商品，关闭窗口是否清空已选商品？";
            lbMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClear
            // 
            btnClear.Anchor = AnchorStyles.None;
            btnClear.Name = "btnClear";
            btnClear.Selectable = true;
            btnClear.Size = new Size(110, 32);
            btnClear.Text = "清空(Enter)";
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // btnAlwaysClear
            // 
            btnAlwaysClear.Anchor = AnchorStyles.None;
            btnAlwaysClear.Name = "btnAlwaysClear";
            btnAlwaysClear.Selectable = true;
            btnAlwaysClear.Size = new Size(110, 32);
            btnAlwaysClear.Text = "总是清空";
            btnAlwaysClear.Click += new System.EventHandler(btnAlwaysClear_Click);
            // 
            // btnNotClear
            // 
            btnNotClear.Anchor = AnchorStyles.None;
            btnNotClear.Name = "btnNotClear";
            btnNotClear.Selectable = true;
            btnNotClear.Size = new Size(110, 32);
            btnNotClear.Text = "不清空";
            btnNotClear.Click += new System.EventHandler(btnNotClear_Click);
            // 
            // SkuProductWarnDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(420, 180);
            Controls.Add(tableLayoutPanel1);
            Name = "SkuProductWarnDialog";
            Text = "提示";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
