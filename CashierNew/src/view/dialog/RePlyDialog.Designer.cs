using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class RePlyDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbRemind;
        private EditText etReply;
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
            lbRemind = new Label();
            etReply = new EditText();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lbRemind, 0, 0);
            tableLayoutPanel1.Controls.Add(etReply, 0, 1);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // lbRemind
            // 
            lbRemind.Dock = DockStyle.Fill;
            lbRemind.Font = new Font("微软雅黑", 10F);
            lbRemind.Name = "lbRemind";
            lbRemind.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // etReply
            // 
            etReply.Dock = DockStyle.Fill;
            etReply.HintText = "请输入回复内容......";
            etReply.InputType = EditText.InputTypeEnum.Normal;
            etReply.IsDrawBorder = true;
            etReply.Margin = new Padding(3, 5, 3, 5);
            etReply.MaxLength = 100;
            etReply.Name = "etReply";
            // 
            // btnSure
            // 
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.Text = "回复(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // RePlyDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(420, 200);
            Controls.Add(tableLayoutPanel1);
            Name = "RePlyDialog";
            Text = "回复催单";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
