using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.dialog
{
    partial class OrderBookDetailDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.editText1 = new CashierNew.application.view.widget.EditText();
            this.tpScroll = new CashierNew.application.view.widget.TableLayoutScrollPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbTradeId = new System.Windows.Forms.Label();
            this.lbOrderId = new System.Windows.Forms.Label();
            this.flPrice = new System.Windows.Forms.FlowLayoutPanel();
            this.lb1 = new System.Windows.Forms.Label();
            this.flOrder = new System.Windows.Forms.FlowLayoutPanel();
            this.lb2 = new System.Windows.Forms.Label();
            this.flMember = new System.Windows.Forms.FlowLayoutPanel();
            this.lb3 = new System.Windows.Forms.Label();
            this.flProduct = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.tpScroll.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.editText1);
            this.panel1.Controls.Add(this.tpScroll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(692, 477);
            this.panel1.TabIndex = 0;
            // 
            // editText1
            // 
            this.editText1.Data = null;
            this.editText1.GotFocus = null;
            this.editText1.HintText = null;
            this.editText1.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.editText1.IsDrawBorder = true;
            this.editText1.IsFocusSelect = false;
            this.editText1.Location = new System.Drawing.Point(67, 351);
            this.editText1.Margin = new System.Windows.Forms.Padding(0);
            this.editText1.MaxLength = 32767;
            this.editText1.Name = "editText1";
            this.editText1.Size = new System.Drawing.Size(0, 0);
            this.editText1.TabIndex = 4;
            this.editText1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editText1.TextChangeListener = null;
            // 
            // tpScroll
            // 
            this.tpScroll.AutoScroll = true;
            this.tpScroll.AutoSize = true;
            this.tpScroll.ColumnCount = 1;
            this.tpScroll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpScroll.Controls.Add(this.panel2, 0, 0);
            this.tpScroll.Controls.Add(this.flPrice, 0, 1);
            this.tpScroll.Controls.Add(this.lb1, 0, 2);
            this.tpScroll.Controls.Add(this.flOrder, 0, 3);
            this.tpScroll.Controls.Add(this.lb2, 0, 4);
            this.tpScroll.Controls.Add(this.flMember, 0, 5);
            this.tpScroll.Controls.Add(this.lb3, 0, 6);
            this.tpScroll.Controls.Add(this.flProduct, 0, 7);
            this.tpScroll.Dock = System.Windows.Forms.DockStyle.Top;
            this.tpScroll.Location = new System.Drawing.Point(0, 0);
            this.tpScroll.Name = "tpScroll";
            this.tpScroll.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tpScroll.RowCount = 11;
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpScroll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tpScroll.Size = new System.Drawing.Size(692, 188);
            this.tpScroll.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.lbTradeId);
            this.panel2.Controls.Add(this.lbOrderId);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(10, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel2.Size = new System.Drawing.Size(672, 32);
            this.panel2.TabIndex = 0;
            // 
            // lbTradeId
            // 
            this.lbTradeId.AutoSize = true;
            this.lbTradeId.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbTradeId.Location = new System.Drawing.Point(672, 10);
            this.lbTradeId.Name = "lbTradeId";
            this.lbTradeId.Size = new System.Drawing.Size(0, 12);
            this.lbTradeId.TabIndex = 2;
            // 
            // lbOrderId
            // 
            this.lbOrderId.AutoSize = true;
            this.lbOrderId.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbOrderId.Location = new System.Drawing.Point(0, 10);
            this.lbOrderId.Margin = new System.Windows.Forms.Padding(0);
            this.lbOrderId.Name = "lbOrderId";
            this.lbOrderId.Size = new System.Drawing.Size(0, 12);
            this.lbOrderId.TabIndex = 0;
            // 
            // flPrice
            // 
            this.flPrice.AutoSize = true;
            this.flPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flPrice.Location = new System.Drawing.Point(10, 32);
            this.flPrice.Margin = new System.Windows.Forms.Padding(0);
            this.flPrice.Name = "flPrice";
            this.flPrice.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.flPrice.Size = new System.Drawing.Size(672, 15);
            this.flPrice.TabIndex = 1;
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb1.Location = new System.Drawing.Point(13, 47);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(666, 32);
            this.lb1.TabIndex = 2;
            this.lb1.Text = "订单状态";
            this.lb1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flOrder
            // 
            this.flOrder.AutoSize = true;
            this.flOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flOrder.Location = new System.Drawing.Point(10, 79);
            this.flOrder.Margin = new System.Windows.Forms.Padding(0);
            this.flOrder.Name = "flOrder";
            this.flOrder.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.flOrder.Size = new System.Drawing.Size(672, 15);
            this.flOrder.TabIndex = 3;
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb2.Location = new System.Drawing.Point(13, 94);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(666, 32);
            this.lb2.TabIndex = 4;
            this.lb2.Text = "联系信息";
            this.lb2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flMember
            // 
            this.flMember.AutoSize = true;
            this.flMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flMember.Location = new System.Drawing.Point(10, 126);
            this.flMember.Margin = new System.Windows.Forms.Padding(0);
            this.flMember.Name = "flMember";
            this.flMember.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.flMember.Size = new System.Drawing.Size(672, 15);
            this.flMember.TabIndex = 5;
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb3.Location = new System.Drawing.Point(13, 141);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(666, 32);
            this.lb3.TabIndex = 6;
            this.lb3.Text = "商品信息";
            this.lb3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flProduct
            // 
            this.flProduct.AutoSize = true;
            this.flProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flProduct.Location = new System.Drawing.Point(10, 173);
            this.flProduct.Margin = new System.Windows.Forms.Padding(0);
            this.flProduct.Name = "flProduct";
            this.flProduct.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.flProduct.Size = new System.Drawing.Size(672, 15);
            this.flProduct.TabIndex = 7;
            // 
            // OrderBookDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 515);
            this.Controls.Add(this.panel1);
            this.Name = "OrderBookDetailDialog";
            this.Text = "预约详情";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpScroll.ResumeLayout(false);
            this.tpScroll.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private Panel panel1;
        private CashierNew.application.view.widget.TableLayoutScrollPanel tpScroll;
        private Panel panel2;
        private Label lbTradeId;
        private Label lbOrderId;
        private FlowLayoutPanel flPrice;
        private Label lb1;
        private FlowLayoutPanel flOrder;
        private Label lb2;
        private FlowLayoutPanel flMember;
        private Label lb3;
        private FlowLayoutPanel flProduct;
        private CashierNew.application.view.widget.EditText editText1;
    }
}
