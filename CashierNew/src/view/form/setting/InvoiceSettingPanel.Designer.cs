namespace CashierNew.application.view.form.setting
{
    partial class InvoiceSettingPanel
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
            this.lbChannel = new System.Windows.Forms.Label();
            this.tvChannel = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.tvStatus = new System.Windows.Forms.Label();
            this.chkStatus = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.chkHasDetail = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbTimeOut = new System.Windows.Forms.Label();
            this.numTimeOut = new System.Windows.Forms.NumericUpDown();
            this.lbProductName = new System.Windows.Forms.Label();
            this.etProductName = new CashierNew.application.view.widget.EditText();
            this.lbTaxRate = new System.Windows.Forms.Label();
            this.etTaxRate = new CashierNew.application.view.widget.EditText();
            this.lbWorkTime = new System.Windows.Forms.Label();
            this.etWorkTime = new CashierNew.application.view.widget.EditText();
            this.lbTelephone = new System.Windows.Forms.Label();
            this.etTelephone = new CashierNew.application.view.widget.EditText();
            this.lbReceiptTitle = new System.Windows.Forms.Label();
            this.etReceiptTitle = new CashierNew.application.view.widget.EditText();
            this.lbReceiptMiddle = new System.Windows.Forms.Label();
            this.etReceiptMiddle = new CashierNew.application.view.widget.EditText();
            this.lbReceiptFooter = new System.Windows.Forms.Label();
            this.etReceiptFooter = new CashierNew.application.view.widget.EditText();
            this.lbRemark = new System.Windows.Forms.Label();
            this.etRemark = new CashierNew.application.view.widget.EditText();
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeOut)).BeginInit();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.lbChannel, 0, 0);
            this.table.Controls.Add(this.tvChannel, 1, 0);
            this.table.Controls.Add(this.lbStatus, 0, 1);
            this.table.Controls.Add(this.tvStatus, 1, 1);
            this.table.Controls.Add(this.chkStatus, 0, 2);
            this.table.SetColumnSpan(this.chkStatus, 2);
            this.table.Controls.Add(this.chkHasDetail, 0, 3);
            this.table.SetColumnSpan(this.chkHasDetail, 2);
            this.table.Controls.Add(this.lbTimeOut, 0, 4);
            this.table.Controls.Add(this.numTimeOut, 1, 4);
            this.table.Controls.Add(this.lbProductName, 0, 5);
            this.table.Controls.Add(this.etProductName, 1, 5);
            this.table.Controls.Add(this.lbTaxRate, 0, 6);
            this.table.Controls.Add(this.etTaxRate, 1, 6);
            this.table.Controls.Add(this.lbWorkTime, 0, 7);
            this.table.Controls.Add(this.etWorkTime, 1, 7);
            this.table.Controls.Add(this.lbTelephone, 0, 8);
            this.table.Controls.Add(this.etTelephone, 1, 8);
            this.table.Controls.Add(this.lbReceiptTitle, 0, 9);
            this.table.Controls.Add(this.etReceiptTitle, 1, 9);
            this.table.Controls.Add(this.lbReceiptMiddle, 0, 10);
            this.table.Controls.Add(this.etReceiptMiddle, 1, 10);
            this.table.Controls.Add(this.lbReceiptFooter, 0, 11);
            this.table.Controls.Add(this.etReceiptFooter, 1, 11);
            this.table.Controls.Add(this.lbRemark, 0, 12);
            this.table.Controls.Add(this.etRemark, 1, 12);
            this.table.Dock = System.Windows.Forms.DockStyle.Top;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.table.RowCount = 13;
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
            // lbChannel
            // 
            this.lbChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbChannel.AutoSize = true;
            this.lbChannel.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbChannel.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.Text = "开票渠道：";
            // 
            // tvChannel
            // 
            this.tvChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tvChannel.AutoSize = true;
            this.tvChannel.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.tvChannel.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.tvChannel.Name = "tvChannel";
            this.tvChannel.Text = "";
            // 
            // lbStatus
            // 
            this.lbStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbStatus.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Text = "开通状态：";
            // 
            // tvStatus
            // 
            this.tvStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tvStatus.AutoSize = true;
            this.tvStatus.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.tvStatus.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.tvStatus.Name = "tvStatus";
            this.tvStatus.Text = "";
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.TabIndex = 0;
            this.chkStatus.Text = "开启电子发票";
            // 
            // chkHasDetail
            // 
            this.chkHasDetail.AutoSize = true;
            this.chkHasDetail.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkHasDetail.Name = "chkHasDetail";
            this.chkHasDetail.TabIndex = 1;
            this.chkHasDetail.Text = "发票包含商品明细";
            // 
            // lbTimeOut
            // 
            this.lbTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTimeOut.AutoSize = true;
            this.lbTimeOut.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbTimeOut.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbTimeOut.Name = "lbTimeOut";
            this.lbTimeOut.Text = "二维码有效时间：";
            // 
            // numTimeOut
            // 
            this.numTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numTimeOut.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numTimeOut.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numTimeOut.Size = new System.Drawing.Size(120, 25);
            this.numTimeOut.Name = "numTimeOut";
            this.numTimeOut.TabIndex = 2;
            // 
            // lbProductName
            // 
            this.lbProductName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbProductName.AutoSize = true;
            this.lbProductName.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbProductName.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbProductName.Name = "lbProductName";
            this.lbProductName.Text = "默认开票项目：";
            // 
            // etProductName
            // 
            this.etProductName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etProductName.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etProductName.Size = new System.Drawing.Size(220, 32);
            this.etProductName.Name = "etProductName";
            this.etProductName.TabIndex = 3;
            // 
            // lbTaxRate
            // 
            this.lbTaxRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTaxRate.AutoSize = true;
            this.lbTaxRate.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbTaxRate.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbTaxRate.Name = "lbTaxRate";
            this.lbTaxRate.Text = "税率：";
            // 
            // etTaxRate
            // 
            this.etTaxRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etTaxRate.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etTaxRate.Size = new System.Drawing.Size(220, 32);
            this.etTaxRate.Name = "etTaxRate";
            this.etTaxRate.TabIndex = 4;
            // 
            // lbWorkTime
            // 
            this.lbWorkTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbWorkTime.AutoSize = true;
            this.lbWorkTime.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbWorkTime.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbWorkTime.Name = "lbWorkTime";
            this.lbWorkTime.Text = "服务时间：";
            // 
            // etWorkTime
            // 
            this.etWorkTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etWorkTime.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etWorkTime.Size = new System.Drawing.Size(220, 32);
            this.etWorkTime.Name = "etWorkTime";
            this.etWorkTime.TabIndex = 5;
            // 
            // lbTelephone
            // 
            this.lbTelephone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTelephone.AutoSize = true;
            this.lbTelephone.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbTelephone.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbTelephone.Name = "lbTelephone";
            this.lbTelephone.Text = "联系电话：";
            // 
            // etTelephone
            // 
            this.etTelephone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etTelephone.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etTelephone.Size = new System.Drawing.Size(220, 32);
            this.etTelephone.Name = "etTelephone";
            this.etTelephone.TabIndex = 6;
            // 
            // lbReceiptTitle
            // 
            this.lbReceiptTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbReceiptTitle.AutoSize = true;
            this.lbReceiptTitle.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbReceiptTitle.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbReceiptTitle.Name = "lbReceiptTitle";
            this.lbReceiptTitle.Text = "小票标题：";
            // 
            // etReceiptTitle
            // 
            this.etReceiptTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etReceiptTitle.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etReceiptTitle.Size = new System.Drawing.Size(220, 32);
            this.etReceiptTitle.Name = "etReceiptTitle";
            this.etReceiptTitle.TabIndex = 7;
            // 
            // lbReceiptMiddle
            // 
            this.lbReceiptMiddle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbReceiptMiddle.AutoSize = true;
            this.lbReceiptMiddle.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbReceiptMiddle.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbReceiptMiddle.Name = "lbReceiptMiddle";
            this.lbReceiptMiddle.Text = "小票中部文字：";
            // 
            // etReceiptMiddle
            // 
            this.etReceiptMiddle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etReceiptMiddle.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etReceiptMiddle.Size = new System.Drawing.Size(220, 32);
            this.etReceiptMiddle.Name = "etReceiptMiddle";
            this.etReceiptMiddle.TabIndex = 8;
            // 
            // lbReceiptFooter
            // 
            this.lbReceiptFooter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbReceiptFooter.AutoSize = true;
            this.lbReceiptFooter.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbReceiptFooter.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbReceiptFooter.Name = "lbReceiptFooter";
            this.lbReceiptFooter.Text = "小票底部文字：";
            // 
            // etReceiptFooter
            // 
            this.etReceiptFooter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etReceiptFooter.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etReceiptFooter.Size = new System.Drawing.Size(220, 32);
            this.etReceiptFooter.Name = "etReceiptFooter";
            this.etReceiptFooter.TabIndex = 9;
            // 
            // lbRemark
            // 
            this.lbRemark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRemark.AutoSize = true;
            this.lbRemark.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbRemark.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Text = "备注：";
            // 
            // etRemark
            // 
            this.etRemark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etRemark.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etRemark.Size = new System.Drawing.Size(220, 32);
            this.etRemark.Name = "etRemark";
            this.etRemark.TabIndex = 10;
            // 
            // InvoiceSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "InvoiceSettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            ((System.ComponentModel.ISupportInitialize)(this.numTimeOut)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.Label lbChannel;
        private System.Windows.Forms.Label tvChannel;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label tvStatus;
        private CashierNew.application.view.widget.MxCheckBox chkStatus;
        private CashierNew.application.view.widget.MxCheckBox chkHasDetail;
        private System.Windows.Forms.Label lbTimeOut;
        private System.Windows.Forms.NumericUpDown numTimeOut;
        private System.Windows.Forms.Label lbProductName;
        private CashierNew.application.view.widget.EditText etProductName;
        private System.Windows.Forms.Label lbTaxRate;
        private CashierNew.application.view.widget.EditText etTaxRate;
        private System.Windows.Forms.Label lbWorkTime;
        private CashierNew.application.view.widget.EditText etWorkTime;
        private System.Windows.Forms.Label lbTelephone;
        private CashierNew.application.view.widget.EditText etTelephone;
        private System.Windows.Forms.Label lbReceiptTitle;
        private CashierNew.application.view.widget.EditText etReceiptTitle;
        private System.Windows.Forms.Label lbReceiptMiddle;
        private CashierNew.application.view.widget.EditText etReceiptMiddle;
        private System.Windows.Forms.Label lbReceiptFooter;
        private CashierNew.application.view.widget.EditText etReceiptFooter;
        private System.Windows.Forms.Label lbRemark;
        private CashierNew.application.view.widget.EditText etRemark;
    }
}
