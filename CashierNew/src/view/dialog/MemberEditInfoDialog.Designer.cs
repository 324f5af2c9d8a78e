using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class MemberEditInfoDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private EditText etName;
        private Label label2;
        private EditText etPhone;
        private Label label3;
        private EditText etBirthday;
        private Label label4;
        private MxRadioButton rbMan;
        private MxRadioButton rbWoman;
        private Label label5;
        private MxCombobox cbLevel;
        private Label label6;
        private EditText etRemark;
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
            label1 = new Label();
            etName = new EditText();
            label2 = new Label();
            etPhone = new EditText();
            label3 = new Label();
            etBirthday = new EditText();
            label4 = new Label();
            rbMan = new MxRadioButton(components);
            rbWoman = new MxRadioButton(components);
            label5 = new Label();
            cbLevel = new MxCombobox(components);
            label6 = new Label();
            etRemark = new EditText();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(etName, 1, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(etPhone, 1, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(etBirthday, 1, 2);
            tableLayoutPanel1.Controls.Add(label4, 0, 3);
            tableLayoutPanel1.Controls.Add(rbMan, 1, 3);
            tableLayoutPanel1.Controls.Add(rbWoman, 2, 3);
            tableLayoutPanel1.Controls.Add(label5, 0, 4);
            tableLayoutPanel1.Controls.Add(cbLevel, 1, 4);
            tableLayoutPanel1.Controls.Add(label6, 0, 5);
            tableLayoutPanel1.Controls.Add(etRemark, 1, 5);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 6);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // label1 .. label6
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("微软雅黑", 10F);
            label1.Name = "label1";
            label1.Text = "姓名：";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("微软雅黑", 10F);
            label2.Name = "label2";
            label2.Text = "手机：";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("微软雅黑", 10F);
            label3.Name = "label3";
            label3.Text = "生日：";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Font = new Font("微软雅黑", 10F);
            label4.Name = "label4";
            label4.Text = "性别：";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Font = new Font("微软雅黑", 10F);
            label5.Name = "label5";
            label5.Text = "等级：";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            label6.AutoSize = true;
            label6.Dock = DockStyle.Fill;
            label6.Font = new Font("微软雅黑", 10F);
            label6.Name = "label6";
            label6.Text = "备注：";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // etName
            // 
            tableLayoutPanel1.SetColumnSpan(etName, 2);
            etName.Dock = DockStyle.Fill;
            etName.HintText = "请输入会员姓名......";
            etName.InputType = EditText.InputTypeEnum.Normal;
            etName.IsDrawBorder = true;
            etName.Margin = new Padding(3, 5, 3, 5);
            etName.MaxLength = 20;
            etName.Name = "etName";
            // 
            // etPhone
            // 
            tableLayoutPanel1.SetColumnSpan(etPhone, 2);
            etPhone.Dock = DockStyle.Fill;
            etPhone.HintText = "请输入手机号码......";
            etPhone.InputType = EditText.InputTypeEnum.Number;
            etPhone.IsDrawBorder = true;
            etPhone.Margin = new Padding(3, 5, 3, 5);
            etPhone.MaxLength = 11;
            etPhone.Name = "etPhone";
            // 
            // etBirthday
            // 
            tableLayoutPanel1.SetColumnSpan(etBirthday, 2);
            etBirthday.Dock = DockStyle.Fill;
            etBirthday.HintText = "如1990-01-01，可不填";
            etBirthday.InputType = EditText.InputTypeEnum.Normal;
            etBirthday.IsDrawBorder = true;
            etBirthday.Margin = new Padding(3, 5, 3, 5);
            etBirthday.MaxLength = 10;
            etBirthday.Name = "etBirthday";
            // 
            // rbMan
            // 
            rbMan.Dock = DockStyle.Fill;
            rbMan.Font = new Font("微软雅黑", 10F);
            rbMan.Name = "rbMan";
            rbMan.Text = "男";
            // 
            // rbWoman
            // 
            rbWoman.Dock = DockStyle.Fill;
            rbWoman.Font = new Font("微软雅黑", 10F);
            rbWoman.Name = "rbWoman";
            rbWoman.Text = "女";
            // 
            // cbLevel
            // 
            tableLayoutPanel1.SetColumnSpan(cbLevel, 2);
            cbLevel.Dock = DockStyle.Fill;
            cbLevel.Margin = new Padding(3, 10, 3, 5);
            cbLevel.Name = "cbLevel";
            // 
            // etRemark
            // 
            tableLayoutPanel1.SetColumnSpan(etRemark, 2);
            etRemark.Dock = DockStyle.Fill;
            etRemark.HintText = "请输入备注......";
            etRemark.InputType = EditText.InputTypeEnum.Normal;
            etRemark.IsDrawBorder = true;
            etRemark.Margin = new Padding(3, 5, 3, 5);
            etRemark.MaxLength = 100;
            etRemark.Name = "etRemark";
            // 
            // btnSure
            // 
            tableLayoutPanel1.SetColumnSpan(btnSure, 3);
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.Text = "确定(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // MemberEditInfoDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(420, 400);
            Controls.Add(tableLayoutPanel1);
            Name = "MemberEditInfoDialog";
            Text = "编辑会员";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
