namespace CashierNew.application.view.form.setting
{
    partial class HandSettingPanel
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.rbStaff = new CashierNew.application.view.widget.MxRadioButton(this.components);
            this.rbCashDesk = new CashierNew.application.view.widget.MxRadioButton(this.components);
            this.cbCashDesk = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.line = new System.Windows.Forms.Label();
            this.lbDeviceCode = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbStaff, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbCashDesk, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbCashDesk, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.line, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbDeviceCode, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(545, 372);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 3);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(535, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "交班统计方式：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbStaff
            // 
            this.rbStaff.AutoSize = true;
            this.rbStaff.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.rbStaff.Location = new System.Drawing.Point(8, 28);
            this.rbStaff.Margin = new System.Windows.Forms.Padding(3, 3, 100, 3);
            this.rbStaff.Name = "rbStaff";
            this.rbStaff.Size = new System.Drawing.Size(55, 24);
            this.rbStaff.TabIndex = 1;
            this.rbStaff.TabStop = true;
            this.rbStaff.Text = "员工";
            this.rbStaff.UseVisualStyleBackColor = true;
            this.rbStaff.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbCashDesk
            // 
            this.rbCashDesk.AutoSize = true;
            this.rbCashDesk.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.rbCashDesk.Location = new System.Drawing.Point(166, 28);
            this.rbCashDesk.Name = "rbCashDesk";
            this.rbCashDesk.Size = new System.Drawing.Size(55, 24);
            this.rbCashDesk.TabIndex = 2;
            this.rbCashDesk.TabStop = true;
            this.rbCashDesk.Text = "款台";
            this.rbCashDesk.UseVisualStyleBackColor = true;
            this.rbCashDesk.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // cbCashDesk
            // 
            this.cbCashDesk.BackColor = System.Drawing.Color.White;
            this.cbCashDesk.Data = null;
            this.cbCashDesk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCashDesk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCashDesk.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbCashDesk.FormattingEnabled = true;
            this.cbCashDesk.IntegralHeight = false;
            this.cbCashDesk.Location = new System.Drawing.Point(224, 25);
            this.cbCashDesk.Margin = new System.Windows.Forms.Padding(0);
            this.cbCashDesk.Name = "cbCashDesk";
            this.cbCashDesk.Size = new System.Drawing.Size(200, 27);
            this.cbCashDesk.TabIndex = 3;
            // 
            // line
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.line, 3);
            this.line.Dock = System.Windows.Forms.DockStyle.Fill;
            this.line.Location = new System.Drawing.Point(5, 65);
            this.line.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(535, 2);
            this.line.TabIndex = 4;
            // 
            // lbDeviceCode
            // 
            this.lbDeviceCode.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbDeviceCode, 3);
            this.lbDeviceCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDeviceCode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbDeviceCode.Location = new System.Drawing.Point(5, 77);
            this.lbDeviceCode.Margin = new System.Windows.Forms.Padding(0);
            this.lbDeviceCode.Name = "lbDeviceCode";
            this.lbDeviceCode.Size = new System.Drawing.Size(535, 290);
            this.lbDeviceCode.TabIndex = 5;
            this.lbDeviceCode.Text = "设备编号：";
            // 
            // HandSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "HandSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private CashierNew.application.view.widget.MxRadioButton rbStaff;
        private CashierNew.application.view.widget.MxRadioButton rbCashDesk;
        private CashierNew.application.view.widget.MxCombobox cbCashDesk;
        private System.Windows.Forms.Label line;
        private System.Windows.Forms.Label lbDeviceCode;
    }
}
