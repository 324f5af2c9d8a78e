namespace CashierNew.application.view.form.setting
{
    partial class UserSettingPanel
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
            this.lbTips = new System.Windows.Forms.Label();
            this.chkAutoPrint = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbPrintCount = new System.Windows.Forms.Label();
            this.numPrintCount = new System.Windows.Forms.NumericUpDown();
            this.lbRechargePrintCount = new System.Windows.Forms.Label();
            this.numRechargePrintCount = new System.Windows.Forms.NumericUpDown();
            this.chkPrintBarcode = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkVoiceTips = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkSelfVoice = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbConsumeWindowTime = new System.Windows.Forms.Label();
            this.numConsumeWindowTime = new System.Windows.Forms.NumericUpDown();
            this.chkAutoCheckout = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkShowCoupon = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkRefundByCode = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkNewOrderVoice = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkAutoAccept = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkTakeoutAccept = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkSelfTakeAccept = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkAcceptPrint = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbAcceptPrintCount = new System.Windows.Forms.Label();
            this.numAcceptPrintCount = new System.Windows.Forms.NumericUpDown();
            this.lbOrderWindowTime = new System.Windows.Forms.Label();
            this.numOrderWindowTime = new System.Windows.Forms.NumericUpDown();
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRechargePrintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numConsumeWindowTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAcceptPrintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrderWindowTime)).BeginInit();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.lbTips, 0, 0);
            this.table.SetColumnSpan(this.lbTips, 2);
            this.table.Controls.Add(this.chkAutoPrint, 0, 1);
            this.table.SetColumnSpan(this.chkAutoPrint, 2);
            this.table.Controls.Add(this.lbPrintCount, 0, 2);
            this.table.Controls.Add(this.numPrintCount, 1, 2);
            this.table.Controls.Add(this.lbRechargePrintCount, 0, 3);
            this.table.Controls.Add(this.numRechargePrintCount, 1, 3);
            this.table.Controls.Add(this.chkPrintBarcode, 0, 4);
            this.table.SetColumnSpan(this.chkPrintBarcode, 2);
            this.table.Controls.Add(this.chkVoiceTips, 0, 5);
            this.table.SetColumnSpan(this.chkVoiceTips, 2);
            this.table.Controls.Add(this.chkSelfVoice, 0, 6);
            this.table.SetColumnSpan(this.chkSelfVoice, 2);
            this.table.Controls.Add(this.lbConsumeWindowTime, 0, 7);
            this.table.Controls.Add(this.numConsumeWindowTime, 1, 7);
            this.table.Controls.Add(this.chkAutoCheckout, 0, 8);
            this.table.SetColumnSpan(this.chkAutoCheckout, 2);
            this.table.Controls.Add(this.chkShowCoupon, 0, 9);
            this.table.SetColumnSpan(this.chkShowCoupon, 2);
            this.table.Controls.Add(this.chkRefundByCode, 0, 10);
            this.table.SetColumnSpan(this.chkRefundByCode, 2);
            this.table.Controls.Add(this.chkNewOrderVoice, 0, 11);
            this.table.SetColumnSpan(this.chkNewOrderVoice, 2);
            this.table.Controls.Add(this.chkAutoAccept, 0, 12);
            this.table.SetColumnSpan(this.chkAutoAccept, 2);
            this.table.Controls.Add(this.chkTakeoutAccept, 0, 13);
            this.table.SetColumnSpan(this.chkTakeoutAccept, 2);
            this.table.Controls.Add(this.chkSelfTakeAccept, 0, 14);
            this.table.SetColumnSpan(this.chkSelfTakeAccept, 2);
            this.table.Controls.Add(this.chkAcceptPrint, 0, 15);
            this.table.SetColumnSpan(this.chkAcceptPrint, 2);
            this.table.Controls.Add(this.lbAcceptPrintCount, 0, 16);
            this.table.Controls.Add(this.numAcceptPrintCount, 1, 16);
            this.table.Controls.Add(this.lbOrderWindowTime, 0, 17);
            this.table.Controls.Add(this.numOrderWindowTime, 1, 17);
            this.table.Dock = System.Windows.Forms.DockStyle.Top;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.table.RowCount = 18;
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
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // lbTips
            // 
            this.lbTips.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTips.AutoSize = true;
            this.lbTips.Font = CashierNew.Properties.MxFont.Default.font_12px_bold;
            this.lbTips.Margin = new System.Windows.Forms.Padding(0, 12, 10, 6);
            this.lbTips.Name = "lbTips";
            this.lbTips.Text = "以下设置保存在服务器，对当前账号生效";
            // 
            // chkAutoPrint
            // 
            this.chkAutoPrint.AutoSize = true;
            this.chkAutoPrint.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkAutoPrint.Name = "chkAutoPrint";
            this.chkAutoPrint.TabIndex = 0;
            this.chkAutoPrint.Text = "收款后自动打印小票";
            // 
            // lbPrintCount
            // 
            this.lbPrintCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPrintCount.AutoSize = true;
            this.lbPrintCount.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbPrintCount.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbPrintCount.Name = "lbPrintCount";
            this.lbPrintCount.Text = "收款小票份数：";
            // 
            // numPrintCount
            // 
            this.numPrintCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numPrintCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numPrintCount.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numPrintCount.Size = new System.Drawing.Size(120, 25);
            this.numPrintCount.Name = "numPrintCount";
            this.numPrintCount.TabIndex = 1;
            // 
            // lbRechargePrintCount
            // 
            this.lbRechargePrintCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRechargePrintCount.AutoSize = true;
            this.lbRechargePrintCount.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbRechargePrintCount.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbRechargePrintCount.Name = "lbRechargePrintCount";
            this.lbRechargePrintCount.Text = "充值小票份数：";
            // 
            // numRechargePrintCount
            // 
            this.numRechargePrintCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numRechargePrintCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numRechargePrintCount.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numRechargePrintCount.Size = new System.Drawing.Size(120, 25);
            this.numRechargePrintCount.Name = "numRechargePrintCount";
            this.numRechargePrintCount.TabIndex = 2;
            // 
            // chkPrintBarcode
            // 
            this.chkPrintBarcode.AutoSize = true;
            this.chkPrintBarcode.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkPrintBarcode.Name = "chkPrintBarcode";
            this.chkPrintBarcode.TabIndex = 3;
            this.chkPrintBarcode.Text = "小票打印流水条码";
            // 
            // chkVoiceTips
            // 
            this.chkVoiceTips.AutoSize = true;
            this.chkVoiceTips.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkVoiceTips.Name = "chkVoiceTips";
            this.chkVoiceTips.TabIndex = 4;
            this.chkVoiceTips.Text = "收款语音提示";
            // 
            // chkSelfVoice
            // 
            this.chkSelfVoice.AutoSize = true;
            this.chkSelfVoice.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkSelfVoice.Name = "chkSelfVoice";
            this.chkSelfVoice.TabIndex = 5;
            this.chkSelfVoice.Text = "顾客自助买单语音提示";
            // 
            // lbConsumeWindowTime
            // 
            this.lbConsumeWindowTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbConsumeWindowTime.AutoSize = true;
            this.lbConsumeWindowTime.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbConsumeWindowTime.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbConsumeWindowTime.Name = "lbConsumeWindowTime";
            this.lbConsumeWindowTime.Text = "收款提醒停留(秒)：";
            // 
            // numConsumeWindowTime
            // 
            this.numConsumeWindowTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numConsumeWindowTime.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numConsumeWindowTime.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numConsumeWindowTime.Size = new System.Drawing.Size(120, 25);
            this.numConsumeWindowTime.Name = "numConsumeWindowTime";
            this.numConsumeWindowTime.TabIndex = 6;
            // 
            // chkAutoCheckout
            // 
            this.chkAutoCheckout.AutoSize = true;
            this.chkAutoCheckout.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkAutoCheckout.Name = "chkAutoCheckout";
            this.chkAutoCheckout.TabIndex = 7;
            this.chkAutoCheckout.Text = "自动收款";
            // 
            // chkShowCoupon
            // 
            this.chkShowCoupon.AutoSize = true;
            this.chkShowCoupon.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkShowCoupon.Name = "chkShowCoupon";
            this.chkShowCoupon.TabIndex = 8;
            this.chkShowCoupon.Text = "收款时显示会员优惠券";
            // 
            // chkRefundByCode
            // 
            this.chkRefundByCode.AutoSize = true;
            this.chkRefundByCode.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkRefundByCode.Name = "chkRefundByCode";
            this.chkRefundByCode.TabIndex = 9;
            this.chkRefundByCode.Text = "支持扫码退款";
            // 
            // chkNewOrderVoice
            // 
            this.chkNewOrderVoice.AutoSize = true;
            this.chkNewOrderVoice.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkNewOrderVoice.Name = "chkNewOrderVoice";
            this.chkNewOrderVoice.TabIndex = 10;
            this.chkNewOrderVoice.Text = "新订单语音提示";
            // 
            // chkAutoAccept
            // 
            this.chkAutoAccept.AutoSize = true;
            this.chkAutoAccept.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkAutoAccept.Name = "chkAutoAccept";
            this.chkAutoAccept.TabIndex = 11;
            this.chkAutoAccept.Text = "堂食订单自动接单";
            // 
            // chkTakeoutAccept
            // 
            this.chkTakeoutAccept.AutoSize = true;
            this.chkTakeoutAccept.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkTakeoutAccept.Name = "chkTakeoutAccept";
            this.chkTakeoutAccept.TabIndex = 12;
            this.chkTakeoutAccept.Text = "外卖订单自动接单";
            // 
            // chkSelfTakeAccept
            // 
            this.chkSelfTakeAccept.AutoSize = true;
            this.chkSelfTakeAccept.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkSelfTakeAccept.Name = "chkSelfTakeAccept";
            this.chkSelfTakeAccept.TabIndex = 13;
            this.chkSelfTakeAccept.Text = "自提订单自动接单";
            // 
            // chkAcceptPrint
            // 
            this.chkAcceptPrint.AutoSize = true;
            this.chkAcceptPrint.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkAcceptPrint.Name = "chkAcceptPrint";
            this.chkAcceptPrint.TabIndex = 14;
            this.chkAcceptPrint.Text = "接单自动打印";
            // 
            // lbAcceptPrintCount
            // 
            this.lbAcceptPrintCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAcceptPrintCount.AutoSize = true;
            this.lbAcceptPrintCount.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbAcceptPrintCount.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbAcceptPrintCount.Name = "lbAcceptPrintCount";
            this.lbAcceptPrintCount.Text = "接单小票份数：";
            // 
            // numAcceptPrintCount
            // 
            this.numAcceptPrintCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numAcceptPrintCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numAcceptPrintCount.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numAcceptPrintCount.Size = new System.Drawing.Size(120, 25);
            this.numAcceptPrintCount.Name = "numAcceptPrintCount";
            this.numAcceptPrintCount.TabIndex = 15;
            // 
            // lbOrderWindowTime
            // 
            this.lbOrderWindowTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbOrderWindowTime.AutoSize = true;
            this.lbOrderWindowTime.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbOrderWindowTime.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbOrderWindowTime.Name = "lbOrderWindowTime";
            this.lbOrderWindowTime.Text = "订单提醒停留(秒)：";
            // 
            // numOrderWindowTime
            // 
            this.numOrderWindowTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOrderWindowTime.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numOrderWindowTime.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numOrderWindowTime.Size = new System.Drawing.Size(120, 25);
            this.numOrderWindowTime.Name = "numOrderWindowTime";
            this.numOrderWindowTime.TabIndex = 16;
            // 
            // UserSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "UserSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            ((System.ComponentModel.ISupportInitialize)(this.numPrintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRechargePrintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numConsumeWindowTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAcceptPrintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrderWindowTime)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.Label lbTips;
        private CashierNew.application.view.widget.MxCheckBox chkAutoPrint;
        private System.Windows.Forms.Label lbPrintCount;
        private System.Windows.Forms.NumericUpDown numPrintCount;
        private System.Windows.Forms.Label lbRechargePrintCount;
        private System.Windows.Forms.NumericUpDown numRechargePrintCount;
        private CashierNew.application.view.widget.MxCheckBox chkPrintBarcode;
        private CashierNew.application.view.widget.MxCheckBox chkVoiceTips;
        private CashierNew.application.view.widget.MxCheckBox chkSelfVoice;
        private System.Windows.Forms.Label lbConsumeWindowTime;
        private System.Windows.Forms.NumericUpDown numConsumeWindowTime;
        private CashierNew.application.view.widget.MxCheckBox chkAutoCheckout;
        private CashierNew.application.view.widget.MxCheckBox chkShowCoupon;
        private CashierNew.application.view.widget.MxCheckBox chkRefundByCode;
        private CashierNew.application.view.widget.MxCheckBox chkNewOrderVoice;
        private CashierNew.application.view.widget.MxCheckBox chkAutoAccept;
        private CashierNew.application.view.widget.MxCheckBox chkTakeoutAccept;
        private CashierNew.application.view.widget.MxCheckBox chkSelfTakeAccept;
        private CashierNew.application.view.widget.MxCheckBox chkAcceptPrint;
        private System.Windows.Forms.Label lbAcceptPrintCount;
        private System.Windows.Forms.NumericUpDown numAcceptPrintCount;
        private System.Windows.Forms.Label lbOrderWindowTime;
        private System.Windows.Forms.NumericUpDown numOrderWindowTime;
    }
}
