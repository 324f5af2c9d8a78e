using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class PrintOrderDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private MxCheckBox cbOrder;
        private MxCheckBox cbCate;
        private MxButton btnSure;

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
            cbOrder = new MxCheckBox(components);
            cbCate = new MxCheckBox(components);
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(cbOrder, 0, 0);
            tableLayoutPanel1.Controls.Add(cbCate, 0, 1);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(20, 10, 20, 10);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // cbOrder
            // 
            cbOrder.Dock = DockStyle.Fill;
            cbOrder.Name = "cbOrder";
            cbOrder.Text = "小票打印机";
            // 
            // cbCate
            // 
            cbCate.Dock = DockStyle.Fill;
            cbCate.Name = "cbCate";
            cbCate.Text = "厨房打印机";
            // 
            // btnSure
            // 
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.Text = "打印(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // PrintOrderDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(300, 200);
            Controls.Add(tableLayoutPanel1);
            Name = "PrintOrderDialog";
            Text = "打印";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
