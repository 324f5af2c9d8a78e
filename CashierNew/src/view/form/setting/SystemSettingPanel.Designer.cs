namespace CashierNew.application.view.form.setting
{
    partial class SystemSettingPanel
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
            this.chkAutoStart = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkPreventKill = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkShowSupend = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbOpacity = new System.Windows.Forms.Label();
            this.numOpacity = new System.Windows.Forms.NumericUpDown();
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOpacity)).BeginInit();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.chkAutoStart, 0, 0);
            this.table.SetColumnSpan(this.chkAutoStart, 2);
            this.table.Controls.Add(this.chkPreventKill, 0, 1);
            this.table.SetColumnSpan(this.chkPreventKill, 2);
            this.table.Controls.Add(this.chkShowSupend, 0, 2);
            this.table.SetColumnSpan(this.chkShowSupend, 2);
            this.table.Controls.Add(this.lbOpacity, 0, 3);
            this.table.Controls.Add(this.numOpacity, 1, 3);
            this.table.Dock = System.Windows.Forms.DockStyle.Top;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.table.RowCount = 4;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.AutoSize = true;
            this.chkAutoStart.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.TabIndex = 0;
            this.chkAutoStart.Text = "开机自动启动";
            // 
            // chkPreventKill
            // 
            this.chkPreventKill.AutoSize = true;
            this.chkPreventKill.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkPreventKill.Name = "chkPreventKill";
            this.chkPreventKill.TabIndex = 1;
            this.chkPreventKill.Text = "防止程序被结束";
            // 
            // chkShowSupend
            // 
            this.chkShowSupend.AutoSize = true;
            this.chkShowSupend.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkShowSupend.Name = "chkShowSupend";
            this.chkShowSupend.TabIndex = 2;
            this.chkShowSupend.Text = "显示悬浮窗";
            // 
            // lbOpacity
            // 
            this.lbOpacity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbOpacity.AutoSize = true;
            this.lbOpacity.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbOpacity.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbOpacity.Name = "lbOpacity";
            this.lbOpacity.Text = "悬浮窗不透明度(%)：";
            // 
            // numOpacity
            // 
            this.numOpacity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numOpacity.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numOpacity.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numOpacity.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numOpacity.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numOpacity.Size = new System.Drawing.Size(120, 25);
            this.numOpacity.Name = "numOpacity";
            this.numOpacity.TabIndex = 3;
            // 
            // SystemSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "SystemSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            ((System.ComponentModel.ISupportInitialize)(this.numOpacity)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private CashierNew.application.view.widget.MxCheckBox chkAutoStart;
        private CashierNew.application.view.widget.MxCheckBox chkPreventKill;
        private CashierNew.application.view.widget.MxCheckBox chkShowSupend;
        private System.Windows.Forms.Label lbOpacity;
        private System.Windows.Forms.NumericUpDown numOpacity;
    }
}
