namespace CashierNew.application.view.dialog
{
    partial class WindowSuspend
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lbAmount = new System.Windows.Forms.Label();
            this.lbMember = new System.Windows.Forms.Label();
            this.lbOrder = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbAmount
            // 
            this.lbAmount.BackColor = global::CashierNew.Properties.MxColor.Default.them_main;
            this.lbAmount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAmount.Font = global::CashierNew.Properties.MxFont.Default.font_16px;
            this.lbAmount.ForeColor = System.Drawing.Color.White;
            this.lbAmount.Location = new System.Drawing.Point(1, 1);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(198, 44);
            this.lbAmount.TabIndex = 0;
            this.lbAmount.Text = "￥0.00";
            this.lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMember
            // 
            this.lbMember.AutoEllipsis = true;
            this.lbMember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMember.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbMember.Font = global::CashierNew.Properties.MxFont.Default.font_10px;
            this.lbMember.ForeColor = global::CashierNew.Properties.MxColor.Default.text_1;
            this.lbMember.Location = new System.Drawing.Point(1, 45);
            this.lbMember.Name = "lbMember";
            this.lbMember.Padding = new System.Windows.Forms.Padding(8, 0, 4, 0);
            this.lbMember.Size = new System.Drawing.Size(198, 26);
            this.lbMember.TabIndex = 1;
            this.lbMember.Text = "未选择会员";
            this.lbMember.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOrder
            // 
            this.lbOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbOrder.Font = global::CashierNew.Properties.MxFont.Default.font_10px;
            this.lbOrder.ForeColor = global::CashierNew.Properties.MxColor.Default.text_2;
            this.lbOrder.Image = global::CashierNew.Properties.Resources.tips_new_order_icon;
            this.lbOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbOrder.Location = new System.Drawing.Point(1, 71);
            this.lbOrder.Name = "lbOrder";
            this.lbOrder.Padding = new System.Windows.Forms.Padding(8, 0, 4, 0);
            this.lbOrder.Size = new System.Drawing.Size(198, 26);
            this.lbOrder.TabIndex = 2;
            this.lbOrder.Text = "待处理订单：0";
            this.lbOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WindowSuspend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(200, 98);
            this.Controls.Add(this.lbOrder);
            this.Controls.Add(this.lbMember);
            this.Controls.Add(this.lbAmount);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WindowSuspend";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "悬浮窗";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbAmount;
        private System.Windows.Forms.Label lbMember;
        private System.Windows.Forms.Label lbOrder;
    }
}
