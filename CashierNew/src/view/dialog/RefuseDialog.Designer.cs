using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class RefuseDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ScrollFlowlayoutPanel flReason;
        private EditText etReason;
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
            flReason = new ScrollFlowlayoutPanel();
            etReason = new EditText();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(flReason, 0, 0);
            tableLayoutPanel1.Controls.Add(etReason, 0, 1);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            // 
            // flReason
            // 
            flReason.Dock = DockStyle.Fill;
            flReason.Name = "flReason";
            // 
            // etReason
            // 
            etReason.Dock = DockStyle.Fill;
            etReason.HintText = "请输入原因......";
            etReason.InputType = EditText.InputTypeEnum.Normal;
            etReason.IsDrawBorder = true;
            etReason.Margin = new Padding(3, 5, 3, 5);
            etReason.MaxLength = 50;
            etReason.Name = "etReason";
            // 
            // btnSure
            // 
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.TabIndex = 1;
            btnSure.Text = "确定(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // RefuseDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(400, 380);
            Controls.Add(tableLayoutPanel1);
            Name = "RefuseDialog";
            Text = "拒单原因";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
