using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class DeliverDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private MxCombobox cbCompany;
        private Label label2;
        private EditText etExpressNo;
        private Label lbThird;
        private MxButton btnRider;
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
            cbCompany = new MxCombobox(components);
            label2 = new Label();
            etExpressNo = new EditText();
            lbThird = new Label();
            btnRider = new MxButton();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(cbCompany, 1, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(etExpressNo, 1, 1);
            tableLayoutPanel1.Controls.Add(lbThird, 0, 2);
            tableLayoutPanel1.Controls.Add(btnRider, 0, 3);
            tableLayoutPanel1.Controls.Add(btnSure, 1, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("微软雅黑", 10F);
            label1.Name = "label1";
            label1.Text = "快递公司：";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbCompany
            // 
            cbCompany.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cbCompany.DisplayMember = "ExpressName";
            cbCompany.Name = "cbCompany";
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("微软雅黑", 10F);
            label2.Name = "label2";
            label2.Text = "快递单号：";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // etExpressNo
            // 
            etExpressNo.Dock = DockStyle.Fill;
            etExpressNo.HintText = "请输入快递单号......";
            etExpressNo.InputType = EditText.InputTypeEnum.Normal;
            etExpressNo.IsDrawBorder = true;
            etExpressNo.Margin = new Padding(3, 5, 3, 5);
            etExpressNo.MaxLength = 30;
            etExpressNo.Name = "etExpressNo";
            // 
            // lbThird
            // 
            tableLayoutPanel1.SetColumnSpan(lbThird, 2);
            lbThird.Dock = DockStyle.Fill;
            lbThird.Font = new Font("微软雅黑", 10F);
            lbThird.Name = "lbThird";
            lbThird.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnRider
            // 
            btnRider.Anchor = AnchorStyles.None;
            btnRider.Name = "btnRider";
            btnRider.Selectable = true;
            btnRider.Size = new Size(90, 32);
            btnRider.Text = "呼叫骑手";
            btnRider.Click += new System.EventHandler(btnRider_Click);
            // 
            // btnSure
            // 
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(140, 32);
            btnSure.Text = "确定发货(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // DeliverDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(400, 260);
            Controls.Add(tableLayoutPanel1);
            Name = "DeliverDialog";
            Text = "发货";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
