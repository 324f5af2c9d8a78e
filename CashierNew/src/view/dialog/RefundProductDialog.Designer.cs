using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class RefundProductDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private MxRadioButton rbAll;
        private MxRadioButton rbPart;
        private Label lbTitle;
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
            rbAll = new MxRadioButton(components);
            rbPart = new MxRadioButton(components);
            lbTitle = new Label();
            lbAmount = new Label();
            etRemark = new EditText();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(rbAll, 0, 0);
            tableLayoutPanel1.Controls.Add(rbPart, 1, 0);
            tableLayoutPanel1.Controls.Add(lbTitle, 0, 1);
            tableLayoutPanel1.Controls.Add(lbAmount, 0, 3);
            tableLayoutPanel1.Controls.Add(etRemark, 0, 4);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 5);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            // 
            // rbAll
            // 
            rbAll.Dock = DockStyle.Fill;
            rbAll.Name = "rbAll";
            rbAll.Text = "全额退款";
            rbAll.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbPart
            // 
            rbPart.Dock = DockStyle.Fill;
            rbPart.Name = "rbPart";
            rbPart.Text = "部分退款";
            rbPart.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // lbTitle
            // 
            tableLayoutPanel1.SetColumnSpan(lbTitle, 2);
            lbTitle.Dock = DockStyle.Fill;
            lbTitle.Font = new Font("微软雅黑", 10F);
            lbTitle.Name = "lbTitle";
            lbTitle.Text = "选择退款商品（商品 / 数量 / 已退数量 / 退款数量）";
            lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbAmount
            // 
            tableLayoutPanel1.SetColumnSpan(lbAmount, 2);
            lbAmount.Dock = DockStyle.Fill;
            lbAmount.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            lbAmount.Name = "lbAmount";
            lbAmount.TextAlign = ContentAlignment.MiddleLeft;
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
            tableLayoutPanel1.SetColumnSpan(btnSure, 2);
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(140, 32);
            btnSure.Text = "确定退款(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // RefundProductDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(600, 520);
            Controls.Add(tableLayoutPanel1);
            Name = "RefundProductDialog";
            Text = "退款";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
