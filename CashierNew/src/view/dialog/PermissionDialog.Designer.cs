using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class PermissionDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbTips;
        private Label label1;
        private EditText etAccount;
        private Label label2;
        private EditText etPsw;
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
            lbTips = new Label();
            label1 = new Label();
            etAccount = new EditText();
            label2 = new Label();
            etPsw = new EditText();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lbTips, 0, 0);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(etAccount, 1, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 2);
            tableLayoutPanel1.Controls.Add(etPsw, 1, 2);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // lbTips
            // 
            tableLayoutPanel1.SetColumnSpan(lbTips, 2);
            lbTips.Dock = DockStyle.Fill;
            lbTips.Font = new Font("微软雅黑", 10F);
            lbTips.Name = "lbTips";
            lbTips.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("微软雅黑", 10F);
            label1.Name = "label1";
            label1.Text = "账号：";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // etAccount
            // 
            etAccount.Dock = DockStyle.Fill;
            etAccount.HintText = "请输入账号......";
            etAccount.InputType = EditText.InputTypeEnum.Normal;
            etAccount.IsDrawBorder = true;
            etAccount.Margin = new Padding(3, 5, 3, 5);
            etAccount.MaxLength = 50;
            etAccount.Name = "etAccount";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("微软雅黑", 10F);
            label2.Name = "label2";
            label2.Text = "密码：";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // etPsw
            // 
            etPsw.Dock = DockStyle.Fill;
            etPsw.HintText = "请输入密码......";
            etPsw.InputType = EditText.InputTypeEnum.Normal;
            etPsw.IsDrawBorder = true;
            etPsw.Margin = new Padding(3, 5, 3, 5);
            etPsw.MaxLength = 50;
            etPsw.Name = "etPsw";
            // 
            // btnSure
            // 
            tableLayoutPanel1.SetColumnSpan(btnSure, 2);
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.Text = "确定(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // PermissionDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(420, 240);
            Controls.Add(tableLayoutPanel1);
            Name = "PermissionDialog";
            Text = "权限验证";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
