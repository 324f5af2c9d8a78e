namespace CashierNew.application.view.form.setting
{
    partial class HotkeySettingPanel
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
            this.tpKeys = new System.Windows.Forms.TableLayoutPanel();
            this.table.SuspendLayout();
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
            this.table.Controls.Add(this.tpKeys, 0, 1);
            this.table.SetColumnSpan(this.tpKeys, 2);
            this.table.Dock = System.Windows.Forms.DockStyle.Top;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.table.RowCount = 2;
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
            this.lbTips.Text = "点击输入框后按下快捷键：Ctrl/Alt/Shift + 键，或单独的 F1-F24";
            // 
            // tpKeys
            // 
            this.tpKeys.AutoSize = true;
            this.tpKeys.ColumnCount = 3;
            this.tpKeys.Margin = new System.Windows.Forms.Padding(0);
            this.tpKeys.Name = "tpKeys";
            // 
            // HotkeySettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "HotkeySettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.Label lbTips;
        private System.Windows.Forms.TableLayoutPanel tpKeys;
    }
}
