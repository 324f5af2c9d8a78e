namespace CashierNew.application.view.form.setting
{
    partial class PrintSettingPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.lbPrinterType = new System.Windows.Forms.Label();
            this.cbPrinterType = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbPort = new System.Windows.Forms.Label();
            this.cbPort = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbRate = new System.Windows.Forms.Label();
            this.cbRate = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbName = new System.Windows.Forms.Label();
            this.etName = new CashierNew.application.view.widget.EditText();
            this.lbCheckout = new System.Windows.Forms.Label();
            this.numCheckout = new System.Windows.Forms.NumericUpDown();
            this.lbRecharge = new System.Windows.Forms.Label();
            this.numRecharge = new System.Windows.Forms.NumericUpDown();
            this.lbShop = new System.Windows.Forms.Label();
            this.numShop = new System.Windows.Forms.NumericUpDown();
            this.lbQrLevel = new System.Windows.Forms.Label();
            this.cbQrLevel = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbQrSize = new System.Windows.Forms.Label();
            this.cbQrSize = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.chkPointTicket = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.btnTemplate = new CashierNew.application.view.widget.MxButton();
            this.btnTest = new CashierNew.application.view.widget.MxButton();
            this.flButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCheckout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRecharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShop)).BeginInit();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.lbPrinterType, 0, 0);
            this.table.Controls.Add(this.cbPrinterType, 1, 0);
            this.table.Controls.Add(this.lbPort, 0, 1);
            this.table.Controls.Add(this.cbPort, 1, 1);
            this.table.Controls.Add(this.lbRate, 0, 2);
            this.table.Controls.Add(this.cbRate, 1, 2);
            this.table.Controls.Add(this.lbName, 0, 3);
            this.table.Controls.Add(this.etName, 1, 3);
            this.table.Controls.Add(this.lbCheckout, 0, 4);
            this.table.Controls.Add(this.numCheckout, 1, 4);
            this.table.Controls.Add(this.lbRecharge, 0, 5);
            this.table.Controls.Add(this.numRecharge, 1, 5);
            this.table.Controls.Add(this.lbShop, 0, 6);
            this.table.Controls.Add(this.numShop, 1, 6);
            this.table.Controls.Add(this.lbQrLevel, 0, 7);
            this.table.Controls.Add(this.cbQrLevel, 1, 7);
            this.table.Controls.Add(this.lbQrSize, 0, 8);
            this.table.Controls.Add(this.cbQrSize, 1, 8);
            this.table.Controls.Add(this.chkPointTicket, 0, 9);
            this.table.SetColumnSpan(this.chkPointTicket, 2);
            this.table.Controls.Add(this.flButtons, 0, 10);
            this.table.SetColumnSpan(this.flButtons, 2);
            this.table.Dock = System.Windows.Forms.DockStyle.Top;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.table.RowCount = 11;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // lbPrinterType
            // 
            this.lbPrinterType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPrinterType.AutoSize = true;
            this.lbPrinterType.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbPrinterType.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbPrinterType.Name = "lbPrinterType";
            this.lbPrinterType.Text = "打印机类型：";
            // 
            // cbPrinterType
            // 
            this.cbPrinterType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPrinterType.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbPrinterType.Size = new System.Drawing.Size(220, 27);
            this.cbPrinterType.Name = "cbPrinterType";
            this.cbPrinterType.TabIndex = 0;
            // 
            // lbPort
            // 
            this.lbPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPort.AutoSize = true;
            this.lbPort.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbPort.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbPort.Name = "lbPort";
            this.lbPort.Text = "打印机端口：";
            // 
            // cbPort
            // 
            this.cbPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbPort.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbPort.Size = new System.Drawing.Size(220, 27);
            this.cbPort.Name = "cbPort";
            this.cbPort.TabIndex = 1;
            // 
            // lbRate
            // 
            this.lbRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRate.AutoSize = true;
            this.lbRate.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbRate.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbRate.Name = "lbRate";
            this.lbRate.Text = "波特率：";
            // 
            // cbRate
            // 
            this.cbRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbRate.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbRate.Size = new System.Drawing.Size(220, 27);
            this.cbRate.Name = "cbRate";
            this.cbRate.TabIndex = 2;
            // 
            // lbName
            // 
            this.lbName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbName.AutoSize = true;
            this.lbName.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbName.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbName.Name = "lbName";
            this.lbName.Text = "打印机名称：";
            // 
            // etName
            // 
            this.etName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etName.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etName.Size = new System.Drawing.Size(220, 32);
            this.etName.Name = "etName";
            this.etName.TabIndex = 3;
            // 
            // lbCheckout
            // 
            this.lbCheckout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCheckout.AutoSize = true;
            this.lbCheckout.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbCheckout.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbCheckout.Name = "lbCheckout";
            this.lbCheckout.Text = "收款小票份数：";
            // 
            // numCheckout
            // 
            this.numCheckout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numCheckout.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numCheckout.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numCheckout.Size = new System.Drawing.Size(120, 25);
            this.numCheckout.Name = "numCheckout";
            this.numCheckout.TabIndex = 4;
            // 
            // lbRecharge
            // 
            this.lbRecharge.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRecharge.AutoSize = true;
            this.lbRecharge.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbRecharge.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbRecharge.Name = "lbRecharge";
            this.lbRecharge.Text = "充值小票份数：";
            // 
            // numRecharge
            // 
            this.numRecharge.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numRecharge.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numRecharge.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numRecharge.Size = new System.Drawing.Size(120, 25);
            this.numRecharge.Name = "numRecharge";
            this.numRecharge.TabIndex = 5;
            // 
            // lbShop
            // 
            this.lbShop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbShop.AutoSize = true;
            this.lbShop.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbShop.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbShop.Name = "lbShop";
            this.lbShop.Text = "订单小票份数：";
            // 
            // numShop
            // 
            this.numShop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numShop.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numShop.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numShop.Size = new System.Drawing.Size(120, 25);
            this.numShop.Name = "numShop";
            this.numShop.TabIndex = 6;
            // 
            // lbQrLevel
            // 
            this.lbQrLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbQrLevel.AutoSize = true;
            this.lbQrLevel.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbQrLevel.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbQrLevel.Name = "lbQrLevel";
            this.lbQrLevel.Text = "二维码容错等级：";
            // 
            // cbQrLevel
            // 
            this.cbQrLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbQrLevel.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbQrLevel.Size = new System.Drawing.Size(220, 27);
            this.cbQrLevel.Name = "cbQrLevel";
            this.cbQrLevel.TabIndex = 7;
            // 
            // lbQrSize
            // 
            this.lbQrSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbQrSize.AutoSize = true;
            this.lbQrSize.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbQrSize.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbQrSize.Name = "lbQrSize";
            this.lbQrSize.Text = "二维码大小：";
            // 
            // cbQrSize
            // 
            this.cbQrSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbQrSize.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbQrSize.Size = new System.Drawing.Size(220, 27);
            this.cbQrSize.Name = "cbQrSize";
            this.cbQrSize.TabIndex = 8;
            // 
            // chkPointTicket
            // 
            this.chkPointTicket.AutoSize = true;
            this.chkPointTicket.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkPointTicket.Name = "chkPointTicket";
            this.chkPointTicket.TabIndex = 9;
            this.chkPointTicket.Text = "开启快速积分小票";
            // 
            // btnTemplate
            // 
            this.btnTemplate.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnTemplate.Size = new System.Drawing.Size(120, 32);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.TabIndex = 10;
            this.btnTemplate.Text = "订单小票模板";
            this.btnTemplate.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // btnTest
            // 
            this.btnTest.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnTest.Size = new System.Drawing.Size(120, 32);
            this.btnTest.Name = "btnTest";
            this.btnTest.TabIndex = 11;
            this.btnTest.Text = "打印测试页";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // flButtons
            // 
            this.flButtons.AutoSize = true;
            this.flButtons.Controls.Add(this.btnTemplate);
            this.flButtons.Controls.Add(this.btnTest);
            this.flButtons.Margin = new System.Windows.Forms.Padding(0);
            this.flButtons.Name = "flButtons";
            // 
            // PrintSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "PrintSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            ((System.ComponentModel.ISupportInitialize)(this.numCheckout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRecharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShop)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.Label lbPrinterType;
        private CashierNew.application.view.widget.MxCombobox cbPrinterType;
        private System.Windows.Forms.Label lbPort;
        private CashierNew.application.view.widget.MxCombobox cbPort;
        private System.Windows.Forms.Label lbRate;
        private CashierNew.application.view.widget.MxCombobox cbRate;
        private System.Windows.Forms.Label lbName;
        private CashierNew.application.view.widget.EditText etName;
        private System.Windows.Forms.Label lbCheckout;
        private System.Windows.Forms.NumericUpDown numCheckout;
        private System.Windows.Forms.Label lbRecharge;
        private System.Windows.Forms.NumericUpDown numRecharge;
        private System.Windows.Forms.Label lbShop;
        private System.Windows.Forms.NumericUpDown numShop;
        private System.Windows.Forms.Label lbQrLevel;
        private CashierNew.application.view.widget.MxCombobox cbQrLevel;
        private System.Windows.Forms.Label lbQrSize;
        private CashierNew.application.view.widget.MxCombobox cbQrSize;
        private CashierNew.application.view.widget.MxCheckBox chkPointTicket;
        private CashierNew.application.view.widget.MxButton btnTemplate;
        private CashierNew.application.view.widget.MxButton btnTest;
        private System.Windows.Forms.FlowLayoutPanel flButtons;
    }
}
