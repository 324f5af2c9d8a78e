namespace CashierNew.application.view.form.setting
{
    partial class CheckoutSettingPanel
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
            this.chkClearAmount = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkSmallWindow = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkUseSocket = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkPrintCoupon = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkVoice = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkAutoClose = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbWindowTime = new System.Windows.Forms.Label();
            this.numWindowTime = new System.Windows.Forms.NumericUpDown();
            this.chkSku = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbSkuType = new System.Windows.Forms.Label();
            this.cbSkuType = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWindowTime)).BeginInit();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.chkClearAmount, 0, 0);
            this.table.SetColumnSpan(this.chkClearAmount, 2);
            this.table.Controls.Add(this.chkSmallWindow, 0, 1);
            this.table.SetColumnSpan(this.chkSmallWindow, 2);
            this.table.Controls.Add(this.chkUseSocket, 0, 2);
            this.table.SetColumnSpan(this.chkUseSocket, 2);
            this.table.Controls.Add(this.chkPrintCoupon, 0, 3);
            this.table.SetColumnSpan(this.chkPrintCoupon, 2);
            this.table.Controls.Add(this.chkVoice, 0, 4);
            this.table.SetColumnSpan(this.chkVoice, 2);
            this.table.Controls.Add(this.chkAutoClose, 0, 5);
            this.table.SetColumnSpan(this.chkAutoClose, 2);
            this.table.Controls.Add(this.lbWindowTime, 0, 6);
            this.table.Controls.Add(this.numWindowTime, 1, 6);
            this.table.Controls.Add(this.chkSku, 0, 7);
            this.table.SetColumnSpan(this.chkSku, 2);
            this.table.Controls.Add(this.lbSkuType, 0, 8);
            this.table.Controls.Add(this.cbSkuType, 1, 8);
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
            // chkClearAmount
            // 
            this.chkClearAmount.AutoSize = true;
            this.chkClearAmount.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkClearAmount.Name = "chkClearAmount";
            this.chkClearAmount.TabIndex = 0;
            this.chkClearAmount.Text = "收款后清空金额";
            // 
            // chkSmallWindow
            // 
            this.chkSmallWindow.AutoSize = true;
            this.chkSmallWindow.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkSmallWindow.Name = "chkSmallWindow";
            this.chkSmallWindow.TabIndex = 1;
            this.chkSmallWindow.Text = "使用小窗口收银";
            // 
            // chkUseSocket
            // 
            this.chkUseSocket.AutoSize = true;
            this.chkUseSocket.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkUseSocket.Name = "chkUseSocket";
            this.chkUseSocket.TabIndex = 2;
            this.chkUseSocket.Text = "使用长连接收款";
            // 
            // chkPrintCoupon
            // 
            this.chkPrintCoupon.AutoSize = true;
            this.chkPrintCoupon.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkPrintCoupon.Name = "chkPrintCoupon";
            this.chkPrintCoupon.TabIndex = 3;
            this.chkPrintCoupon.Text = "收款后打印核销的卡券";
            // 
            // chkVoice
            // 
            this.chkVoice.AutoSize = true;
            this.chkVoice.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkVoice.Name = "chkVoice";
            this.chkVoice.TabIndex = 4;
            this.chkVoice.Text = "收款语音播报";
            // 
            // chkAutoClose
            // 
            this.chkAutoClose.AutoSize = true;
            this.chkAutoClose.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkAutoClose.Name = "chkAutoClose";
            this.chkAutoClose.TabIndex = 5;
            this.chkAutoClose.Text = "收款结果窗口自动关闭";
            // 
            // lbWindowTime
            // 
            this.lbWindowTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbWindowTime.AutoSize = true;
            this.lbWindowTime.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbWindowTime.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbWindowTime.Name = "lbWindowTime";
            this.lbWindowTime.Text = "收款结果窗口停留(秒)：";
            // 
            // numWindowTime
            // 
            this.numWindowTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numWindowTime.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numWindowTime.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numWindowTime.Size = new System.Drawing.Size(120, 25);
            this.numWindowTime.Name = "numWindowTime";
            this.numWindowTime.TabIndex = 6;
            // 
            // chkSku
            // 
            this.chkSku.AutoSize = true;
            this.chkSku.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkSku.Name = "chkSku";
            this.chkSku.TabIndex = 7;
            this.chkSku.Text = "开启单品券商品";
            // 
            // lbSkuType
            // 
            this.lbSkuType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSkuType.AutoSize = true;
            this.lbSkuType.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbSkuType.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbSkuType.Name = "lbSkuType";
            this.lbSkuType.Text = "单品券商品录入方式：";
            // 
            // cbSkuType
            // 
            this.cbSkuType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbSkuType.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbSkuType.Size = new System.Drawing.Size(220, 27);
            this.cbSkuType.Name = "cbSkuType";
            this.cbSkuType.TabIndex = 8;
            // 
            // CheckoutSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "CheckoutSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            ((System.ComponentModel.ISupportInitialize)(this.numWindowTime)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private CashierNew.application.view.widget.MxCheckBox chkClearAmount;
        private CashierNew.application.view.widget.MxCheckBox chkSmallWindow;
        private CashierNew.application.view.widget.MxCheckBox chkUseSocket;
        private CashierNew.application.view.widget.MxCheckBox chkPrintCoupon;
        private CashierNew.application.view.widget.MxCheckBox chkVoice;
        private CashierNew.application.view.widget.MxCheckBox chkAutoClose;
        private System.Windows.Forms.Label lbWindowTime;
        private System.Windows.Forms.NumericUpDown numWindowTime;
        private CashierNew.application.view.widget.MxCheckBox chkSku;
        private System.Windows.Forms.Label lbSkuType;
        private CashierNew.application.view.widget.MxCombobox cbSkuType;
    }
}
