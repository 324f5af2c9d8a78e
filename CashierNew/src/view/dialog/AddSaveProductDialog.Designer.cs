using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class AddSaveProductDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbProduct;
        private MxCombobox cbWarehouse;
        private EditText etPhone;
        private EditText etNum;
        private MxDatePicker dpExpired;
        private EditText etBox;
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

        private Label newLabel(string text)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Font = new Font("微软雅黑", 10F);
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleLeft;
            return label;
        }

        private EditText newEditText(string name, string hint, EditText.InputTypeEnum type, int maxLength)
        {
            EditText et = new EditText();
            et.Dock = DockStyle.Fill;
            et.HintText = hint;
            et.InputType = type;
            et.IsDrawBorder = true;
            et.Margin = new Padding(3, 5, 3, 5);
            et.MaxLength = maxLength;
            et.Name = name;
            return et;
        }

        private void InitializeComponent()
        {
            components = new Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            lbProduct = newLabel("");
            cbWarehouse = new MxCombobox(components);
            etPhone = newEditText("etPhone", "请输入手机号码......", EditText.InputTypeEnum.Number, 11);
            etNum = newEditText("etNum", "请输入数量......", EditText.InputTypeEnum.Number, 6);
            dpExpired = new MxDatePicker();
            etBox = newEditText("etBox", "请输入包厢号......", EditText.InputTypeEnum.Normal, 20);
            etRemark = newEditText("etRemark", "请输入备注......", EditText.InputTypeEnum.Normal, 100);
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(newLabel("商品："), 0, 0);
            tableLayoutPanel1.Controls.Add(lbProduct, 1, 0);
            tableLayoutPanel1.Controls.Add(newLabel("仓库："), 0, 1);
            tableLayoutPanel1.Controls.Add(cbWarehouse, 1, 1);
            tableLayoutPanel1.Controls.Add(newLabel("手机号码："), 0, 2);
            tableLayoutPanel1.Controls.Add(etPhone, 1, 2);
            tableLayoutPanel1.Controls.Add(newLabel("数量："), 0, 3);
            tableLayoutPanel1.Controls.Add(etNum, 1, 3);
            tableLayoutPanel1.Controls.Add(newLabel("过期时间："), 0, 4);
            tableLayoutPanel1.Controls.Add(dpExpired, 1, 4);
            tableLayoutPanel1.Controls.Add(newLabel("包厢号："), 0, 5);
            tableLayoutPanel1.Controls.Add(etBox, 1, 5);
            tableLayoutPanel1.Controls.Add(newLabel("备注："), 0, 6);
            tableLayoutPanel1.Controls.Add(etRemark, 1, 6);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 7);
            tableLayoutPanel1.SetColumnSpan(btnSure, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 8;
            for (int i = 0; i < 7; i++)
            {
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            }
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // cbWarehouse
            // 
            cbWarehouse.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cbWarehouse.DisplayMember = "Warehouse";
            cbWarehouse.Name = "cbWarehouse";
            // 
            // dpExpired
            // 
            dpExpired.Dock = DockStyle.Fill;
            dpExpired.Margin = new Padding(3, 5, 3, 5);
            dpExpired.Name = "dpExpired";
            // 
            // btnSure
            // 
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.Text = "保存(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // AddSaveProductDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(420, 420);
            Controls.Add(tableLayoutPanel1);
            Name = "AddSaveProductDialog";
            Text = "编辑寄存";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
