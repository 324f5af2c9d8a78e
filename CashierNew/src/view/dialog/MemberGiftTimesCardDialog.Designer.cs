namespace CashierNew.application.view.dialog
{
    partial class MemberGiftTimesCardDialog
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
            this.btnAdd = new CashierNew.application.view.widget.ImgButton();
            this.btnSure = new CashierNew.application.view.widget.MxButton();
            this.scrollPanel1 = new CashierNew.application.view.widget.ScrollPanel();
            this.cardPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.scrollPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSure, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.scrollPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(442, 402);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(312, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "次月卡：（每次赠送不能超过10张）";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Data = null;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAdd.Image = CashierNew.Properties.Resources.add_card_icon;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAdd.IsShowBorder = false;
            this.btnAdd.Location = new System.Drawing.Point(322, 10);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Selectable = true;
            this.btnAdd.Size = new System.Drawing.Size(110, 32);
            this.btnAdd.TabImage = CashierNew.Properties.Resources.add_card_icon;
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加次月卡";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSure, 2);
            this.btnSure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSure.DownBack = null;
            this.btnSure.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnSure.IsDrawGlass = false;
            this.btnSure.IsLimit = true;
            this.btnSure.Location = new System.Drawing.Point(10, 360);
            this.btnSure.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.btnSure.MouseBack = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.NormlBack = null;
            this.btnSure.PressForeColor = System.Drawing.Color.Empty;
            this.btnSure.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSure.Selectable = false;
            this.btnSure.Size = new System.Drawing.Size(422, 32);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确定(Enter)";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // scrollPanel1
            // 
            this.scrollPanel1.AutoScroll = true;
            this.scrollPanel1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.scrollPanel1, 2);
            this.scrollPanel1.Controls.Add(this.cardPanel);
            this.scrollPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel1.Location = new System.Drawing.Point(10, 52);
            this.scrollPanel1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.scrollPanel1.Name = "scrollPanel1";
            this.scrollPanel1.Size = new System.Drawing.Size(422, 298);
            this.scrollPanel1.TabIndex = 3;
            // 
            // cardPanel
            // 
            this.cardPanel.AutoSize = true;
            this.cardPanel.ColumnCount = 5;
            this.cardPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cardPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cardPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cardPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cardPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cardPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cardPanel.Location = new System.Drawing.Point(0, 0);
            this.cardPanel.Name = "cardPanel";
            this.cardPanel.RowCount = 11;
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cardPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cardPanel.Size = new System.Drawing.Size(422, 0);
            this.cardPanel.TabIndex = 0;
            // 
            // MemberGiftTimesCardDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(450, 440);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MemberGiftTimesCardDialog";
            this.Text = "赠送次月卡";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.scrollPanel1.ResumeLayout(false);
            this.scrollPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private CashierNew.application.view.widget.ImgButton btnAdd;
        private CashierNew.application.view.widget.MxButton btnSure;
        private CashierNew.application.view.widget.ScrollPanel scrollPanel1;
        private System.Windows.Forms.TableLayoutPanel cardPanel;
    }
}
