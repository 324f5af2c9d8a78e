namespace CashierNew.application.view.form.setting
{
    partial class AutoCheckoutSettingPanel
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
            this.chkAuto = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbModel = new System.Windows.Forms.Label();
            this.cbModel = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbPayType = new System.Windows.Forms.Label();
            this.cbPayType = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.btnQuote = new CashierNew.application.view.widget.MxButton();
            this.flPayType = new System.Windows.Forms.FlowLayoutPanel();
            this.lbDelay = new System.Windows.Forms.Label();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.numPeriod = new System.Windows.Forms.NumericUpDown();
            this.chkAmount = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbStep = new System.Windows.Forms.Label();
            this.numStep = new System.Windows.Forms.NumericUpDown();
            this.tpRows = new System.Windows.Forms.TableLayoutPanel();
            this.btnClear = new CashierNew.application.view.widget.MxButton();
            this.flButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).BeginInit();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.chkAuto, 0, 0);
            this.table.SetColumnSpan(this.chkAuto, 2);
            this.table.Controls.Add(this.lbModel, 0, 1);
            this.table.Controls.Add(this.cbModel, 1, 1);
            this.table.Controls.Add(this.lbPayType, 0, 2);
            this.table.Controls.Add(this.flPayType, 1, 2);
            this.table.Controls.Add(this.lbDelay, 0, 3);
            this.table.Controls.Add(this.numDelay, 1, 3);
            this.table.Controls.Add(this.lbPeriod, 0, 4);
            this.table.Controls.Add(this.numPeriod, 1, 4);
            this.table.Controls.Add(this.chkAmount, 0, 5);
            this.table.SetColumnSpan(this.chkAmount, 2);
            this.table.Controls.Add(this.lbStep, 0, 6);
            this.table.Controls.Add(this.numStep, 1, 6);
            this.table.Controls.Add(this.tpRows, 0, 7);
            this.table.SetColumnSpan(this.tpRows, 2);
            this.table.Controls.Add(this.flButtons, 0, 8);
            this.table.SetColumnSpan(this.flButtons, 2);
            this.table.Dock = System.Windows.Forms.DockStyle.Top;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.table.RowCount = 9;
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
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.TabIndex = 0;
            this.chkAuto.Text = "开启自动收款(收款成功后向收银软件回放以下按键和点击)";
            // 
            // lbModel
            // 
            this.lbModel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbModel.AutoSize = true;
            this.lbModel.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbModel.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbModel.Name = "lbModel";
            this.lbModel.Text = "自动收款模式：";
            // 
            // cbModel
            // 
            this.cbModel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbModel.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbModel.Size = new System.Drawing.Size(220, 27);
            this.cbModel.Name = "cbModel";
            this.cbModel.TabIndex = 1;
            // 
            // lbPayType
            // 
            this.lbPayType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPayType.AutoSize = true;
            this.lbPayType.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbPayType.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbPayType.Name = "lbPayType";
            this.lbPayType.Text = "支付方式：";
            // 
            // cbPayType
            // 
            this.cbPayType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPayType.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbPayType.Size = new System.Drawing.Size(150, 27);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.TabIndex = 2;
            // 
            // btnQuote
            // 
            this.btnQuote.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnQuote.Size = new System.Drawing.Size(140, 32);
            this.btnQuote.Name = "btnQuote";
            this.btnQuote.TabIndex = 3;
            this.btnQuote.Text = "引用其它支付方式";
            this.btnQuote.Click += new System.EventHandler(this.btnQuote_Click);
            // 
            // flPayType
            // 
            this.flPayType.AutoSize = true;
            this.flPayType.Controls.Add(this.cbPayType);
            this.flPayType.Controls.Add(this.btnQuote);
            this.flPayType.Margin = new System.Windows.Forms.Padding(0);
            this.flPayType.Name = "flPayType";
            // 
            // lbDelay
            // 
            this.lbDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDelay.AutoSize = true;
            this.lbDelay.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbDelay.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Text = "每步延时(毫秒)：";
            // 
            // numDelay
            // 
            this.numDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numDelay.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numDelay.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numDelay.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numDelay.Size = new System.Drawing.Size(120, 25);
            this.numDelay.Name = "numDelay";
            this.numDelay.TabIndex = 4;
            // 
            // lbPeriod
            // 
            this.lbPeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPeriod.AutoSize = true;
            this.lbPeriod.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbPeriod.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.Text = "有效时长(秒)：";
            // 
            // numPeriod
            // 
            this.numPeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numPeriod.Increment = new decimal(new int[] { 60, 0, 0, 0 });
            this.numPeriod.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numPeriod.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.numPeriod.Size = new System.Drawing.Size(120, 25);
            this.numPeriod.Name = "numPeriod";
            this.numPeriod.TabIndex = 5;
            // 
            // chkAmount
            // 
            this.chkAmount.AutoSize = true;
            this.chkAmount.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkAmount.Name = "chkAmount";
            this.chkAmount.TabIndex = 6;
            this.chkAmount.Text = "回放时输入收款金额";
            // 
            // lbStep
            // 
            this.lbStep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbStep.AutoSize = true;
            this.lbStep.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbStep.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbStep.Name = "lbStep";
            this.lbStep.Text = "在第几步之前输入金额(11为最后)：";
            // 
            // numStep
            // 
            this.numStep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStep.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numStep.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
            this.numStep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStep.Size = new System.Drawing.Size(120, 25);
            this.numStep.Name = "numStep";
            this.numStep.TabIndex = 7;
            // 
            // tpRows
            // 
            this.tpRows.AutoSize = true;
            this.tpRows.ColumnCount = 7;
            this.tpRows.Margin = new System.Windows.Forms.Padding(0);
            this.tpRows.Name = "tpRows";
            // 
            // btnClear
            // 
            this.btnClear.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnClear.Size = new System.Drawing.Size(140, 32);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "清空当前支付方式";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // flButtons
            // 
            this.flButtons.AutoSize = true;
            this.flButtons.Controls.Add(this.btnClear);
            this.flButtons.Margin = new System.Windows.Forms.Padding(0);
            this.flButtons.Name = "flButtons";
            // 
            // AutoCheckoutSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "AutoCheckoutSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private CashierNew.application.view.widget.MxCheckBox chkAuto;
        private System.Windows.Forms.Label lbModel;
        private CashierNew.application.view.widget.MxCombobox cbModel;
        private System.Windows.Forms.Label lbPayType;
        private CashierNew.application.view.widget.MxCombobox cbPayType;
        private CashierNew.application.view.widget.MxButton btnQuote;
        private System.Windows.Forms.FlowLayoutPanel flPayType;
        private System.Windows.Forms.Label lbDelay;
        private System.Windows.Forms.NumericUpDown numDelay;
        private System.Windows.Forms.Label lbPeriod;
        private System.Windows.Forms.NumericUpDown numPeriod;
        private CashierNew.application.view.widget.MxCheckBox chkAmount;
        private System.Windows.Forms.Label lbStep;
        private System.Windows.Forms.NumericUpDown numStep;
        private System.Windows.Forms.TableLayoutPanel tpRows;
        private CashierNew.application.view.widget.MxButton btnClear;
        private System.Windows.Forms.FlowLayoutPanel flButtons;
    }
}
