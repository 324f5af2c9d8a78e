namespace CashierNew.application.view.form.setting
{
    partial class ScanSettingPanel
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
            this.lbScanTitle = new System.Windows.Forms.Label();
            this.chkMonitor = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkAlways = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkScanTrade = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkCloseMember = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbDelay = new System.Windows.Forms.Label();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.lbFaceTitle = new System.Windows.Forms.Label();
            this.lbFacePort = new System.Windows.Forms.Label();
            this.cbFacePort = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.lbScanTitle, 0, 0);
            this.table.SetColumnSpan(this.lbScanTitle, 2);
            this.table.Controls.Add(this.chkMonitor, 0, 1);
            this.table.SetColumnSpan(this.chkMonitor, 2);
            this.table.Controls.Add(this.chkAlways, 0, 2);
            this.table.SetColumnSpan(this.chkAlways, 2);
            this.table.Controls.Add(this.chkScanTrade, 0, 3);
            this.table.SetColumnSpan(this.chkScanTrade, 2);
            this.table.Controls.Add(this.chkCloseMember, 0, 4);
            this.table.SetColumnSpan(this.chkCloseMember, 2);
            this.table.Controls.Add(this.lbDelay, 0, 5);
            this.table.Controls.Add(this.numDelay, 1, 5);
            this.table.Controls.Add(this.lbFaceTitle, 0, 6);
            this.table.SetColumnSpan(this.lbFaceTitle, 2);
            this.table.Controls.Add(this.lbFacePort, 0, 7);
            this.table.Controls.Add(this.cbFacePort, 1, 7);
            this.table.Dock = System.Windows.Forms.DockStyle.Top;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.table.RowCount = 8;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // lbScanTitle
            // 
            this.lbScanTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbScanTitle.AutoSize = true;
            this.lbScanTitle.Font = CashierNew.Properties.MxFont.Default.font_12px_bold;
            this.lbScanTitle.Margin = new System.Windows.Forms.Padding(0, 12, 10, 6);
            this.lbScanTitle.Name = "lbScanTitle";
            this.lbScanTitle.Text = "扫码枪";
            // 
            // chkMonitor
            // 
            this.chkMonitor.AutoSize = true;
            this.chkMonitor.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkMonitor.Name = "chkMonitor";
            this.chkMonitor.TabIndex = 0;
            this.chkMonitor.Text = "开启扫码枪监听";
            // 
            // chkAlways
            // 
            this.chkAlways.AutoSize = true;
            this.chkAlways.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkAlways.Name = "chkAlways";
            this.chkAlways.TabIndex = 1;
            this.chkAlways.Text = "扫码枪常开";
            // 
            // chkScanTrade
            // 
            this.chkScanTrade.AutoSize = true;
            this.chkScanTrade.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkScanTrade.Name = "chkScanTrade";
            this.chkScanTrade.TabIndex = 2;
            this.chkScanTrade.Text = "扫描流水号查询流水";
            // 
            // chkCloseMember
            // 
            this.chkCloseMember.AutoSize = true;
            this.chkCloseMember.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkCloseMember.Name = "chkCloseMember";
            this.chkCloseMember.TabIndex = 3;
            this.chkCloseMember.Text = "关闭会员付款码识别";
            // 
            // lbDelay
            // 
            this.lbDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDelay.AutoSize = true;
            this.lbDelay.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbDelay.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Text = "扫码输入间隔(毫秒)：";
            // 
            // numDelay
            // 
            this.numDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numDelay.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numDelay.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numDelay.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numDelay.Size = new System.Drawing.Size(120, 25);
            this.numDelay.Name = "numDelay";
            this.numDelay.TabIndex = 4;
            // 
            // lbFaceTitle
            // 
            this.lbFaceTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFaceTitle.AutoSize = true;
            this.lbFaceTitle.Font = CashierNew.Properties.MxFont.Default.font_12px_bold;
            this.lbFaceTitle.Margin = new System.Windows.Forms.Padding(0, 12, 10, 6);
            this.lbFaceTitle.Name = "lbFaceTitle";
            this.lbFaceTitle.Text = "刷脸设备";
            // 
            // lbFacePort
            // 
            this.lbFacePort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFacePort.AutoSize = true;
            this.lbFacePort.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbFacePort.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbFacePort.Name = "lbFacePort";
            this.lbFacePort.Text = "刷脸设备端口：";
            // 
            // cbFacePort
            // 
            this.cbFacePort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbFacePort.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbFacePort.Size = new System.Drawing.Size(220, 27);
            this.cbFacePort.Name = "cbFacePort";
            this.cbFacePort.TabIndex = 5;
            // 
            // ScanSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "ScanSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.Label lbScanTitle;
        private CashierNew.application.view.widget.MxCheckBox chkMonitor;
        private CashierNew.application.view.widget.MxCheckBox chkAlways;
        private CashierNew.application.view.widget.MxCheckBox chkScanTrade;
        private CashierNew.application.view.widget.MxCheckBox chkCloseMember;
        private System.Windows.Forms.Label lbDelay;
        private System.Windows.Forms.NumericUpDown numDelay;
        private System.Windows.Forms.Label lbFaceTitle;
        private System.Windows.Forms.Label lbFacePort;
        private CashierNew.application.view.widget.MxCombobox cbFacePort;
    }
}
