namespace CashierNew.application.view.form
{
    partial class ChildSetting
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbPages = new System.Windows.Forms.ListBox();
            this.pagePanel = new System.Windows.Forms.Panel();
            this.btnSave = new CashierNew.application.view.widget.MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lbPages, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pagePanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 550);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbPages
            // 
            this.lbPages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPages.Font = CashierNew.Properties.MxFont.Default.font_12px;
            this.lbPages.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.lbPages.BackColor = CashierNew.Properties.MxColor.Default.line_under;
            this.lbPages.IntegralHeight = false;
            this.lbPages.ItemHeight = 36;
            this.lbPages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbPages.Margin = new System.Windows.Forms.Padding(0);
            this.lbPages.Name = "lbPages";
            this.tableLayoutPanel1.SetRowSpan(this.lbPages, 2);
            this.lbPages.TabIndex = 0;
            this.lbPages.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbPages_DrawItem);
            this.lbPages.SelectedIndexChanged += new System.EventHandler(this.lbPages_SelectedIndexChanged);
            // 
            // pagePanel
            // 
            this.pagePanel.AutoScroll = true;
            this.pagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 32);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ChildSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChildSetting";
            this.Text = "";
            this.Title = "设置";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListBox lbPages;
        private System.Windows.Forms.Panel pagePanel;
        private CashierNew.application.view.widget.MxButton btnSave;
    }
}
