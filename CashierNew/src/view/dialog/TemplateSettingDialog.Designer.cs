using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class TemplateSettingDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ScrollFlowlayoutPanel flTemplate;
        private EditText etName;
        private MxCombobox cbType;
        private EditText etCount;
        private FlowLayoutPanel flArea;
        private MxButton btnNew;
        private MxButton btnSave;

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

        private void InitializeComponent()
        {
            components = new Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            flTemplate = new ScrollFlowlayoutPanel();
            etName = new EditText();
            cbType = new MxCombobox(components);
            etCount = new EditText();
            flArea = new FlowLayoutPanel();
            btnNew = new MxButton();
            btnSave = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(flTemplate, 0, 0);
            tableLayoutPanel1.SetColumnSpan(flTemplate, 2);
            tableLayoutPanel1.Controls.Add(newLabel("模板名称："), 0, 1);
            tableLayoutPanel1.Controls.Add(etName, 1, 1);
            tableLayoutPanel1.Controls.Add(newLabel("打印类型："), 0, 2);
            tableLayoutPanel1.Controls.Add(cbType, 1, 2);
            tableLayoutPanel1.Controls.Add(newLabel("打印份数："), 0, 3);
            tableLayoutPanel1.Controls.Add(etCount, 1, 3);
            tableLayoutPanel1.Controls.Add(newLabel("配餐区域："), 0, 4);
            tableLayoutPanel1.Controls.Add(flArea, 1, 4);
            tableLayoutPanel1.Controls.Add(btnNew, 0, 5);
            tableLayoutPanel1.Controls.Add(btnSave, 1, 5);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            // 
            // flTemplate
            // 
            flTemplate.Dock = DockStyle.Fill;
            flTemplate.Name = "flTemplate";
            flTemplate.Size = new Size(480, 180);
            // 
            // etName
            // 
            etName.Dock = DockStyle.Fill;
            etName.HintText = "请输入模板名称......";
            etName.InputType = EditText.InputTypeEnum.Normal;
            etName.IsDrawBorder = true;
            etName.Margin = new Padding(3, 5, 3, 5);
            etName.MaxLength = 20;
            etName.Name = "etName";
            // 
            // cbType
            // 
            cbType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cbType.Name = "cbType";
            // 
            // etCount
            // 
            etCount.Dock = DockStyle.Fill;
            etCount.InputType = EditText.InputTypeEnum.Number;
            etCount.IsDrawBorder = true;
            etCount.Margin = new Padding(3, 5, 3, 5);
            etCount.MaxLength = 2;
            etCount.Name = "etCount";
            // 
            // flArea
            // 
            flArea.AutoScroll = true;
            flArea.Dock = DockStyle.Fill;
            flArea.Name = "flArea";
            // 
            // btnNew
            // 
            btnNew.Anchor = AnchorStyles.None;
            btnNew.Name = "btnNew";
            btnNew.Selectable = true;
            btnNew.Size = new Size(80, 32);
            btnNew.Text = "新模板";
            btnNew.Click += new System.EventHandler(btnNew_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.None;
            btnSave.Name = "btnSave";
            btnSave.Selectable = true;
            btnSave.Size = new Size(120, 32);
            btnSave.Text = "保存(Enter)";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // TemplateSettingDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(500, 480);
            Controls.Add(tableLayoutPanel1);
            Name = "TemplateSettingDialog";
            Text = "模板设置";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
