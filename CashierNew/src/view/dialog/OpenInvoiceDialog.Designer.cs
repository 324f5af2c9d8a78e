using CashierNew.application.view.widget;

namespace CashierNew.application.view.dialog
{
    partial class OpenInvoiceDialog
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openInvoicePanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbTradeAmount = new System.Windows.Forms.Label();
            this.imgPayType = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbName = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.tfAmount = new CashierNew.application.view.widget.EditText();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.line1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.line2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new CashierNew.application.view.widget.MxTablePanel();
            this.imgButton2 = new CashierNew.application.view.widget.ImgButton();
            this.tableLayoutPanel4 = new CashierNew.application.view.widget.MxTablePanel();
            this.imgButton1 = new CashierNew.application.view.widget.ImgButton();
            this.openInvoicePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPayType)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // openInvoicePanel
            // 
            this.openInvoicePanel.ColumnCount = 3;
            this.openInvoicePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.openInvoicePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.openInvoicePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.openInvoicePanel.Controls.Add(this.label1, 0, 0);
            this.openInvoicePanel.Controls.Add(this.lbTradeAmount, 1, 0);
            this.openInvoicePanel.Controls.Add(this.imgPayType, 2, 0);
            this.openInvoicePanel.Controls.Add(this.label3, 0, 1);
            this.openInvoicePanel.Controls.Add(this.cbName, 1, 1);
            this.openInvoicePanel.Controls.Add(this.label4, 0, 2);
            this.openInvoicePanel.Controls.Add(this.tfAmount, 1, 2);
            this.openInvoicePanel.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.openInvoicePanel.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.openInvoicePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.openInvoicePanel.Location = new System.Drawing.Point(4, 34);
            this.openInvoicePanel.Margin = new System.Windows.Forms.Padding(0);
            this.openInvoicePanel.Name = "openInvoicePanel";
            this.openInvoicePanel.Padding = new System.Windows.Forms.Padding(20, 10, 20, 36);
            this.openInvoicePanel.RowCount = 5;
            this.openInvoicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.openInvoicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.openInvoicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.openInvoicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.openInvoicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.openInvoicePanel.Size = new System.Drawing.Size(372, 362);
            this.openInvoicePanel.TabIndex = 1;
            this.openInvoicePanel.TabStop = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.Location = new System.Drawing.Point(20, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "流水金额：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTradeAmount
            // 
            this.lbTradeAmount.AutoSize = true;
            this.lbTradeAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTradeAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbTradeAmount.Location = new System.Drawing.Point(99, 10);
            this.lbTradeAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lbTradeAmount.Name = "lbTradeAmount";
            this.lbTradeAmount.Size = new System.Drawing.Size(50, 24);
            this.lbTradeAmount.TabIndex = 1;
            this.lbTradeAmount.Text = "￥0.00";
            this.lbTradeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgPayType
            // 
            this.imgPayType.BackgroundImage = global::CashierNew.Properties.Resources.pay_wechatpay_hand_over_icon;
            this.imgPayType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgPayType.Location = new System.Drawing.Point(149, 10);
            this.imgPayType.Margin = new System.Windows.Forms.Padding(0);
            this.imgPayType.Name = "imgPayType";
            this.imgPayType.Size = new System.Drawing.Size(24, 24);
            this.imgPayType.TabIndex = 2;
            this.imgPayType.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.Location = new System.Drawing.Point(20, 34);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 47);
            this.label3.TabIndex = 3;
            this.label3.Text = "货物名称：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbName
            // 
            this.cbName.BackColor = System.Drawing.Color.White;
            this.openInvoicePanel.SetColumnSpan(this.cbName, 2);
            this.cbName.Data = null;
            this.cbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbName.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbName.FormattingEnabled = true;
            this.cbName.Location = new System.Drawing.Point(99, 44);
            this.cbName.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(253, 27);
            this.cbName.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label4.Location = new System.Drawing.Point(20, 81);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 32);
            this.label4.TabIndex = 5;
            this.label4.Text = "开票金额：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tfAmount
            // 
            this.openInvoicePanel.SetColumnSpan(this.tfAmount, 2);
            this.tfAmount.Data = null;
            this.tfAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tfAmount.GotFocus = null;
            this.tfAmount.HintText = "请输入金额......";
            this.tfAmount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.tfAmount.IsDrawBorder = true;
            this.tfAmount.IsFocusSelect = false;
            this.tfAmount.Location = new System.Drawing.Point(99, 81);
            this.tfAmount.Margin = new System.Windows.Forms.Padding(0);
            this.tfAmount.MaxLength = 9;
            this.tfAmount.Name = "tfAmount";
            this.tfAmount.Size = new System.Drawing.Size(253, 32);
            this.tfAmount.TabIndex = 6;
            this.tfAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tfAmount.TextChangeListener = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.openInvoicePanel.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.line1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.line2, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 113);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(332, 70);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // line1
            // 
            this.line1.Location = new System.Drawing.Point(0, 35);
            this.line1.Margin = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(119, 1);
            this.line1.TabIndex = 0;
            this.line1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label5.Location = new System.Drawing.Point(119, 25);
            this.label5.Margin = new System.Windows.Forms.Padding(0, 25, 0, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "选择开票方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line2
            // 
            this.line2.Location = new System.Drawing.Point(212, 35);
            this.line2.Margin = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(120, 1);
            this.line2.TabIndex = 2;
            this.line2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.openInvoicePanel.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label8, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 183);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(332, 143);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(166, 53);
            this.label7.TabIndex = 0;
            this.label7.Text = "纸质二维码";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.Location = new System.Drawing.Point(166, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(166, 53);
            this.label8.TabIndex = 1;
            this.label8.Text = "电子二维码";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.imgButton2, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(36, 53);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(120, 90);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(120, 90);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // imgButton2
            // 
            this.imgButton2.AutoSize = true;
            this.imgButton2.BackColor = System.Drawing.Color.Transparent;
            this.imgButton2.Data = null;
            this.imgButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.imgButton2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.imgButton2.Image = global::CashierNew.Properties.Resources.list_print_colorful_icon;
            this.imgButton2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.imgButton2.IsShowBorder = false;
            this.imgButton2.Location = new System.Drawing.Point(1, 1);
            this.imgButton2.Margin = new System.Windows.Forms.Padding(1);
            this.imgButton2.Name = "imgButton2";
            this.imgButton2.Padding = new System.Windows.Forms.Padding(0, 17, 0, 17);
            this.imgButton2.Selectable = true;
            this.imgButton2.Size = new System.Drawing.Size(118, 88);
            this.imgButton2.TabImage = global::CashierNew.Properties.Resources.list_print_colorful_icon;
            this.imgButton2.TabIndex = 0;
            this.imgButton2.Text = "打印";
            this.imgButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.imgButton2.UseVisualStyleBackColor = false;
            this.imgButton2.Click += new System.EventHandler(this.imgButton2_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.imgButton1, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(176, 53);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tableLayoutPanel4.MaximumSize = new System.Drawing.Size(120, 90);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(120, 90);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // imgButton1
            // 
            this.imgButton1.AutoSize = true;
            this.imgButton1.BackColor = System.Drawing.Color.Transparent;
            this.imgButton1.Data = null;
            this.imgButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.imgButton1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.imgButton1.Image = global::CashierNew.Properties.Resources.list_qr_colorful_icon;
            this.imgButton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.imgButton1.IsShowBorder = false;
            this.imgButton1.Location = new System.Drawing.Point(1, 1);
            this.imgButton1.Margin = new System.Windows.Forms.Padding(1);
            this.imgButton1.Name = "imgButton1";
            this.imgButton1.Padding = new System.Windows.Forms.Padding(0, 17, 0, 17);
            this.imgButton1.Selectable = true;
            this.imgButton1.Size = new System.Drawing.Size(118, 88);
            this.imgButton1.TabImage = global::CashierNew.Properties.Resources.list_qr_colorful_icon;
            this.imgButton1.TabIndex = 0;
            this.imgButton1.Text = "查看";
            this.imgButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.imgButton1.UseVisualStyleBackColor = false;
            this.imgButton1.Click += new System.EventHandler(this.imgButton1_Click);
            // 
            // OpenInvoiceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(380, 400);
            this.Controls.Add(this.openInvoicePanel);
            this.Name = "OpenInvoiceDialog";
            this.Text = "电子发票";
            this.openInvoicePanel.ResumeLayout(false);
            this.openInvoicePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPayType)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel openInvoicePanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbTradeAmount;
        private System.Windows.Forms.PictureBox imgPayType;
        private System.Windows.Forms.Label label3;
        private CashierNew.application.view.widget.MxCombobox cbName;
        private System.Windows.Forms.Label label4;
        private CashierNew.application.view.widget.EditText tfAmount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label line1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label line2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private CashierNew.application.view.widget.MxTablePanel tableLayoutPanel3;
        private CashierNew.application.view.widget.MxTablePanel tableLayoutPanel4;
        private CashierNew.application.view.widget.ImgButton imgButton1;
        private CashierNew.application.view.widget.ImgButton imgButton2;
    }
}
