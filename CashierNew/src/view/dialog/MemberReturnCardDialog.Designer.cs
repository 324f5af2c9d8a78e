using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class MemberReturnCardDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbMember;
        private Label lbCard;
        private Label lbAmount;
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
            lbMember = new Label();
            lbCard = new Label();
            lbAmount = new Label();
            etRemark = new EditText();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lbMember, 0, 0);
            tableLayoutPanel1.Controls.Add(lbCard, 0, 1);
            tableLayoutPanel1.Controls.Add(lbAmount, 0, 2);
            tableLayoutPanel1.Controls.Add(etRemark, 0, 3);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            // 
            // lbMember
            // 
            lbMember.Dock = DockStyle.Fill;
            lbMember.Font = new Font("微软雅黑", 10F);
            lbMember.Name = "lbMember";
            lbMember.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbCard
            // 
            lbCard.Dock = DockStyle.Fill;
            lbCard.Font = new Font("微软雅黑", 10F);
            lbCard.Name = "lbCard";
            lbCard.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbAmount
            // 
            lbAmount.Dock = DockStyle.Fill;
            lbAmount.Font = new Font("微软雅黑", 10F);
            lbAmount.Name = "lbAmount";
            lbAmount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // etRemark
            // 
            etRemark.Dock = DockStyle.Fill;
            etRemark.HintText = "请输入退卡备注......";
            etRemark.InputType = EditText.InputTypeEnum.Normal;
            etRemark.IsDrawBorder = true;
            etRemark.Margin = new Padding(3, 5, 3, 5);
            etRemark.MaxLength = 100;
            etRemark.Name = "etRemark";
            // 
            // btnSure
            // 
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.Text = "确定退卡(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // MemberReturnCardDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(420, 320);
            Controls.Add(tableLayoutPanel1);
            Name = "MemberReturnCardDialog";
            Text = "会员退卡";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
