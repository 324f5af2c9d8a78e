namespace CashierNew.application.view.dialog
{
    partial class TemplateOrderDialog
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbSpace = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbSpace = new System.Windows.Forms.Label();
            this.cbHidePrice = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.rbHide = new CashierNew.application.view.widget.MxRadioButton(this.components);
            this.rbShow = new CashierNew.application.view.widget.MxRadioButton(this.components);
            this.lbShow = new System.Windows.Forms.Label();
            this.cbFont = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbFont = new System.Windows.Forms.Label();
            this.btnSave = new CashierNew.application.view.widget.MxButton();
            this.scrollPanel1 = new CashierNew.application.view.widget.ScrollPanel();
            this.flPanel = new CashierNew.application.view.widget.ScrollFlowlayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.scrollPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.68408F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.scrollPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.84881F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(421, 482);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbSpace);
            this.panel1.Controls.Add(this.lbSpace);
            this.panel1.Controls.Add(this.cbHidePrice);
            this.panel1.Controls.Add(this.rbHide);
            this.panel1.Controls.Add(this.rbShow);
            this.panel1.Controls.Add(this.lbShow);
            this.panel1.Controls.Add(this.cbFont);
            this.panel1.Controls.Add(this.lbFont);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(311, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(110, 432);
            this.panel1.TabIndex = 0;
            // 
            // cbSpace
            // 
            this.cbSpace.BackColor = System.Drawing.Color.White;
            this.cbSpace.Data = null;
            this.cbSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSpace.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbSpace.FormattingEnabled = true;
            this.cbSpace.Location = new System.Drawing.Point(11, 198);
            this.cbSpace.Margin = new System.Windows.Forms.Padding(0);
            this.cbSpace.Name = "cbSpace";
            this.cbSpace.Size = new System.Drawing.Size(85, 27);
            this.cbSpace.TabIndex = 6;
            // 
            // lbSpace
            // 
            this.lbSpace.AutoSize = true;
            this.lbSpace.Location = new System.Drawing.Point(11, 175);
            this.lbSpace.Name = "lbSpace";
            this.lbSpace.Size = new System.Drawing.Size(65, 12);
            this.lbSpace.TabIndex = 5;
            this.lbSpace.Text = "底部空白行";
            // 
            // cbHidePrice
            // 
            this.cbHidePrice.AutoSize = true;
            this.cbHidePrice.Data = null;
            this.cbHidePrice.Location = new System.Drawing.Point(11, 243);
            this.cbHidePrice.Name = "cbHidePrice";
            this.cbHidePrice.Size = new System.Drawing.Size(96, 16);
            this.cbHidePrice.TabIndex = 7;
            this.cbHidePrice.Text = "隐藏金额模块";
            this.cbHidePrice.UseVisualStyleBackColor = true;
            // 
            // rbHide
            // 
            this.rbHide.Location = new System.Drawing.Point(11, 134);
            this.rbHide.Name = "rbHide";
            this.rbHide.Size = new System.Drawing.Size(85, 24);
            this.rbHide.TabIndex = 4;
            this.rbHide.TabStop = true;
            this.rbHide.Text = "隐藏";
            this.rbHide.UseVisualStyleBackColor = true;
            // 
            // rbShow
            // 
            this.rbShow.Location = new System.Drawing.Point(11, 104);
            this.rbShow.Name = "rbShow";
            this.rbShow.Size = new System.Drawing.Size(85, 24);
            this.rbShow.TabIndex = 3;
            this.rbShow.TabStop = true;
            this.rbShow.Text = "显示";
            this.rbShow.UseVisualStyleBackColor = true;
            // 
            // lbShow
            // 
            this.lbShow.AutoSize = true;
            this.lbShow.Location = new System.Drawing.Point(9, 84);
            this.lbShow.Name = "lbShow";
            this.lbShow.Size = new System.Drawing.Size(59, 12);
            this.lbShow.TabIndex = 2;
            this.lbShow.Text = "显示/隐藏";
            // 
            // cbFont
            // 
            this.cbFont.BackColor = System.Drawing.Color.White;
            this.cbFont.Data = null;
            this.cbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFont.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbFont.FormattingEnabled = true;
            this.cbFont.Location = new System.Drawing.Point(13, 38);
            this.cbFont.Margin = new System.Windows.Forms.Padding(0);
            this.cbFont.Name = "cbFont";
            this.cbFont.Size = new System.Drawing.Size(85, 27);
            this.cbFont.TabIndex = 1;
            // 
            // lbFont
            // 
            this.lbFont.AutoSize = true;
            this.lbFont.Location = new System.Drawing.Point(11, 16);
            this.lbFont.Name = "lbFont";
            this.lbFont.Size = new System.Drawing.Size(53, 12);
            this.lbFont.TabIndex = 0;
            this.lbFont.Text = "字体字号";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSave, 2);
            this.btnSave.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSave.DownBack = null;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnSave.IsDrawGlass = false;
            this.btnSave.IsLimit = false;
            this.btnSave.Location = new System.Drawing.Point(150, 444);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0, 12, 0, 5);
            this.btnSave.MouseBack = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormlBack = null;
            this.btnSave.PressForeColor = System.Drawing.Color.Empty;
            this.btnSave.Radius = 4;
            this.btnSave.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSave.Selectable = false;
            this.btnSave.Size = new System.Drawing.Size(121, 33);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(Enter)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // scrollPanel1
            // 
            this.scrollPanel1.AutoScroll = true;
            this.scrollPanel1.Controls.Add(this.flPanel);
            this.scrollPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel1.Location = new System.Drawing.Point(0, 0);
            this.scrollPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.scrollPanel1.Name = "scrollPanel1";
            this.scrollPanel1.Size = new System.Drawing.Size(311, 432);
            this.scrollPanel1.TabIndex = 3;
            // 
            // flPanel
            // 
            this.flPanel.AutoScroll = true;
            this.flPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flPanel.Location = new System.Drawing.Point(0, 0);
            this.flPanel.Name = "flPanel";
            this.flPanel.Size = new System.Drawing.Size(311, 432);
            this.flPanel.TabIndex = 0;
            // 
            // TemplateOrderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 520);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TemplateOrderDialog";
            this.Text = "修改模板";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.scrollPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private CashierNew.application.view.widget.MxRadioButton rbHide;
        private CashierNew.application.view.widget.MxRadioButton rbShow;
        private System.Windows.Forms.Label lbShow;
        private CashierNew.application.view.widget.MxCombobox cbFont;
        private System.Windows.Forms.Label lbFont;
        private CashierNew.application.view.widget.MxButton btnSave;
        private CashierNew.application.view.widget.ScrollPanel scrollPanel1;
        private CashierNew.application.view.widget.ScrollFlowlayoutPanel flPanel;
        private CashierNew.application.view.widget.MxCheckBox cbHidePrice;
        private System.Windows.Forms.Label lbSpace;
        private CashierNew.application.view.widget.MxCombobox cbSpace;
    }
}
