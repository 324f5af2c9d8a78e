namespace CashierNew.application.view.form.setting
{
    partial class OtherSettingPanel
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
            this.lbVersion = new System.Windows.Forms.Label();
            this.tvVersion = new System.Windows.Forms.Label();
            this.btnUpdate = new CashierNew.application.view.widget.MxButton();
            this.btnLog = new CashierNew.application.view.widget.MxButton();
            this.btnProxy = new CashierNew.application.view.widget.MxButton();
            this.flButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.table.SuspendLayout();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.lbVersion, 0, 0);
            this.table.Controls.Add(this.tvVersion, 1, 0);
            this.table.Controls.Add(this.flButtons, 0, 1);
            this.table.SetColumnSpan(this.flButtons, 2);
            this.table.Dock = System.Windows.Forms.DockStyle.Top;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.table.RowCount = 2;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // lbVersion
            // 
            this.lbVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbVersion.AutoSize = true;
            this.lbVersion.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbVersion.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Text = "当前版本：";
            // 
            // tvVersion
            // 
            this.tvVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tvVersion.AutoSize = true;
            this.tvVersion.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.tvVersion.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.tvVersion.Name = "tvVersion";
            this.tvVersion.Text = "";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnUpdate.Size = new System.Drawing.Size(120, 32);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.Text = "检查更新";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnLog
            // 
            this.btnLog.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnLog.Size = new System.Drawing.Size(120, 32);
            this.btnLog.Name = "btnLog";
            this.btnLog.TabIndex = 1;
            this.btnLog.Text = "上传日志";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnProxy
            // 
            this.btnProxy.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnProxy.Size = new System.Drawing.Size(120, 32);
            this.btnProxy.Name = "btnProxy";
            this.btnProxy.TabIndex = 2;
            this.btnProxy.Text = "网络代理设置";
            this.btnProxy.Click += new System.EventHandler(this.btnProxy_Click);
            // 
            // flButtons
            // 
            this.flButtons.AutoSize = true;
            this.flButtons.Controls.Add(this.btnUpdate);
            this.flButtons.Controls.Add(this.btnLog);
            this.flButtons.Controls.Add(this.btnProxy);
            this.flButtons.Margin = new System.Windows.Forms.Padding(0);
            this.flButtons.Name = "flButtons";
            // 
            // OtherSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "OtherSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Label tvVersion;
        private CashierNew.application.view.widget.MxButton btnUpdate;
        private CashierNew.application.view.widget.MxButton btnLog;
        private CashierNew.application.view.widget.MxButton btnProxy;
        private System.Windows.Forms.FlowLayoutPanel flButtons;
    }
}
