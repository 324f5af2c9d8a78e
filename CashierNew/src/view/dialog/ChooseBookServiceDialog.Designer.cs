using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class ChooseBookServiceDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private EditText etSearch;
        private MxButton btnSearch;
        private ScrollFlowlayoutPanel flCate;
        private ScrollFlowlayoutPanel flProduct;
        private Button btnMore;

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
            etSearch = new EditText();
            btnSearch = new MxButton();
            flCate = new ScrollFlowlayoutPanel();
            flProduct = new ScrollFlowlayoutPanel();
            btnMore = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.Controls.Add(etSearch, 0, 0);
            tableLayoutPanel1.Controls.Add(btnSearch, 2, 0);
            tableLayoutPanel1.Controls.Add(flCate, 0, 1);
            tableLayoutPanel1.Controls.Add(flProduct, 1, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // etSearch
            // 
            tableLayoutPanel1.SetColumnSpan(etSearch, 2);
            etSearch.Dock = DockStyle.Fill;
            etSearch.HintText = "请输入服务名称......";
            etSearch.InputType = EditText.InputTypeEnum.Normal;
            etSearch.IsDrawBorder = true;
            etSearch.Margin = new Padding(3, 5, 3, 5);
            etSearch.MaxLength = 30;
            etSearch.Name = "etSearch";
            // 
            // btnSearch
            // 
            btnSearch.Anchor = AnchorStyles.None;
            btnSearch.Name = "btnSearch";
            btnSearch.Selectable = true;
            btnSearch.Size = new Size(90, 32);
            btnSearch.Text = "搜索(Enter)";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // flCate
            // 
            flCate.Dock = DockStyle.Fill;
            flCate.FlowDirection = FlowDirection.TopDown;
            flCate.Name = "flCate";
            flCate.Padding = new Padding(5);
            flCate.Size = new Size(154, 400);
            flCate.WrapContents = false;
            // 
            // flProduct
            // 
            tableLayoutPanel1.SetColumnSpan(flProduct, 2);
            flProduct.Dock = DockStyle.Fill;
            flProduct.Name = "flProduct";
            flProduct.Size = new Size(430, 400);
            // 
            // btnMore
            // 
            btnMore.FlatStyle = FlatStyle.Flat;
            btnMore.FlatAppearance.BorderSize = 0;
            btnMore.Name = "btnMore";
            btnMore.Size = new Size(400, 36);
            btnMore.Text = "加载更多";
            btnMore.Click += new System.EventHandler(btnMore_Click);
            // 
            // ChooseBookServiceDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(620, 500);
            Controls.Add(tableLayoutPanel1);
            Name = "ChooseBookServiceDialog";
            Text = "选择服务项目";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
