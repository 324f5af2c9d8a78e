namespace CashierNew.application.view.form.setting
{
    partial class OrderSettingPanel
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
            this.chkEatIn = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkTakeout = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkSelf = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkReserve = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkPrint = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbPlayCount = new System.Windows.Forms.Label();
            this.numPlayCount = new System.Windows.Forms.NumericUpDown();
            this.lbWindowTime = new System.Windows.Forms.Label();
            this.numWindowTime = new System.Windows.Forms.NumericUpDown();
            this.lbModule = new System.Windows.Forms.Label();
            this.numModule = new System.Windows.Forms.NumericUpDown();
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPlayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWindowTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numModule)).BeginInit();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.chkEatIn, 0, 0);
            this.table.SetColumnSpan(this.chkEatIn, 2);
            this.table.Controls.Add(this.chkTakeout, 0, 1);
            this.table.SetColumnSpan(this.chkTakeout, 2);
            this.table.Controls.Add(this.chkSelf, 0, 2);
            this.table.SetColumnSpan(this.chkSelf, 2);
            this.table.Controls.Add(this.chkReserve, 0, 3);
            this.table.SetColumnSpan(this.chkReserve, 2);
            this.table.Controls.Add(this.chkPrint, 0, 4);
            this.table.SetColumnSpan(this.chkPrint, 2);
            this.table.Controls.Add(this.lbPlayCount, 0, 5);
            this.table.Controls.Add(this.numPlayCount, 1, 5);
            this.table.Controls.Add(this.lbWindowTime, 0, 6);
            this.table.Controls.Add(this.numWindowTime, 1, 6);
            this.table.Controls.Add(this.lbModule, 0, 7);
            this.table.Controls.Add(this.numModule, 1, 7);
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
            // chkEatIn
            // 
            this.chkEatIn.AutoSize = true;
            this.chkEatIn.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkEatIn.Name = "chkEatIn";
            this.chkEatIn.TabIndex = 0;
            this.chkEatIn.Text = "堂食订单自动接单";
            // 
            // chkTakeout
            // 
            this.chkTakeout.AutoSize = true;
            this.chkTakeout.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkTakeout.Name = "chkTakeout";
            this.chkTakeout.TabIndex = 1;
            this.chkTakeout.Text = "外卖订单自动接单";
            // 
            // chkSelf
            // 
            this.chkSelf.AutoSize = true;
            this.chkSelf.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkSelf.Name = "chkSelf";
            this.chkSelf.TabIndex = 2;
            this.chkSelf.Text = "自提订单自动接单";
            // 
            // chkReserve
            // 
            this.chkReserve.AutoSize = true;
            this.chkReserve.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkReserve.Name = "chkReserve";
            this.chkReserve.TabIndex = 3;
            this.chkReserve.Text = "预约订单自动接单";
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.TabIndex = 4;
            this.chkPrint.Text = "接单后自动打印";
            // 
            // lbPlayCount
            // 
            this.lbPlayCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPlayCount.AutoSize = true;
            this.lbPlayCount.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbPlayCount.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbPlayCount.Name = "lbPlayCount";
            this.lbPlayCount.Text = "新订单语音播报次数：";
            // 
            // numPlayCount
            // 
            this.numPlayCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numPlayCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numPlayCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numPlayCount.Size = new System.Drawing.Size(120, 25);
            this.numPlayCount.Name = "numPlayCount";
            this.numPlayCount.TabIndex = 5;
            // 
            // lbWindowTime
            // 
            this.lbWindowTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbWindowTime.AutoSize = true;
            this.lbWindowTime.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbWindowTime.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbWindowTime.Name = "lbWindowTime";
            this.lbWindowTime.Text = "新订单提醒停留(秒)：";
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
            // lbModule
            // 
            this.lbModule.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbModule.AutoSize = true;
            this.lbModule.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbModule.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbModule.Name = "lbModule";
            this.lbModule.Text = "订单页默认模块：";
            // 
            // numModule
            // 
            this.numModule.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numModule.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numModule.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numModule.Size = new System.Drawing.Size(120, 25);
            this.numModule.Name = "numModule";
            this.numModule.TabIndex = 7;
            // 
            // OrderSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "OrderSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            ((System.ComponentModel.ISupportInitialize)(this.numPlayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWindowTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numModule)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private CashierNew.application.view.widget.MxCheckBox chkEatIn;
        private CashierNew.application.view.widget.MxCheckBox chkTakeout;
        private CashierNew.application.view.widget.MxCheckBox chkSelf;
        private CashierNew.application.view.widget.MxCheckBox chkReserve;
        private CashierNew.application.view.widget.MxCheckBox chkPrint;
        private System.Windows.Forms.Label lbPlayCount;
        private System.Windows.Forms.NumericUpDown numPlayCount;
        private System.Windows.Forms.Label lbWindowTime;
        private System.Windows.Forms.NumericUpDown numWindowTime;
        private System.Windows.Forms.Label lbModule;
        private System.Windows.Forms.NumericUpDown numModule;
    }
}
