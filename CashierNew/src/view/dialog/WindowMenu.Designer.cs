namespace CashierNew.application.view.dialog
{
    partial class WindowMenu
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
            this.btnCheckout = new CashierNew.application.view.widget.MxButton();
            this.btnTrade = new CashierNew.application.view.widget.MxButton();
            this.btnMember = new CashierNew.application.view.widget.MxButton();
            this.btnRecharge = new CashierNew.application.view.widget.MxButton();
            this.btnVerify = new CashierNew.application.view.widget.MxButton();
            this.btnSendCard = new CashierNew.application.view.widget.MxButton();
            this.btnGift = new CashierNew.application.view.widget.MxButton();
            this.btnSave = new CashierNew.application.view.widget.MxButton();
            this.btnOrder = new CashierNew.application.view.widget.MxButton();
            this.btnHandOver = new CashierNew.application.view.widget.MxButton();
            this.btnSettle = new CashierNew.application.view.widget.MxButton();
            this.btnSetting = new CashierNew.application.view.widget.MxButton();
            this.btnLogout = new CashierNew.application.view.widget.MxButton();
            this.btnExit = new CashierNew.application.view.widget.MxButton();
            this.SuspendLayout();
            // 
            // btnCheckout
            // 
            this.btnCheckout.Image = global::CashierNew.Properties.Resources.menu_cash_icon;
            this.btnCheckout.Location = new System.Drawing.Point(6, 6);
            this.btnCheckout.Name = "btnCheckout";
            this.btnCheckout.Size = new System.Drawing.Size(128, 36);
            this.btnCheckout.TabIndex = 0;
            this.btnCheckout.Text = "收银";
            this.btnCheckout.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnTrade
            // 
            this.btnTrade.Image = global::CashierNew.Properties.Resources.menu_list_icon;
            this.btnTrade.Location = new System.Drawing.Point(138, 6);
            this.btnTrade.Name = "btnTrade";
            this.btnTrade.Size = new System.Drawing.Size(128, 36);
            this.btnTrade.TabIndex = 1;
            this.btnTrade.Text = "流水";
            this.btnTrade.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnMember
            // 
            this.btnMember.Image = global::CashierNew.Properties.Resources.menu_vip_icon;
            this.btnMember.Location = new System.Drawing.Point(6, 44);
            this.btnMember.Name = "btnMember";
            this.btnMember.Size = new System.Drawing.Size(128, 36);
            this.btnMember.TabIndex = 2;
            this.btnMember.Text = "会员";
            this.btnMember.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnRecharge
            // 
            this.btnRecharge.Image = global::CashierNew.Properties.Resources.menu_deposit_icon;
            this.btnRecharge.Location = new System.Drawing.Point(138, 44);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(128, 36);
            this.btnRecharge.TabIndex = 3;
            this.btnRecharge.Text = "充值";
            this.btnRecharge.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.Image = global::CashierNew.Properties.Resources.menu_verification_icon;
            this.btnVerify.Location = new System.Drawing.Point(6, 82);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(128, 36);
            this.btnVerify.TabIndex = 4;
            this.btnVerify.Text = "核销";
            this.btnVerify.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnSendCard
            // 
            this.btnSendCard.Image = global::CashierNew.Properties.Resources.menu_vip_card_icon;
            this.btnSendCard.Location = new System.Drawing.Point(138, 82);
            this.btnSendCard.Name = "btnSendCard";
            this.btnSendCard.Size = new System.Drawing.Size(128, 36);
            this.btnSendCard.TabIndex = 5;
            this.btnSendCard.Text = "发卡";
            this.btnSendCard.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnGift
            // 
            this.btnGift.Image = global::CashierNew.Properties.Resources.menu_gift_card_icon;
            this.btnGift.Location = new System.Drawing.Point(6, 120);
            this.btnGift.Name = "btnGift";
            this.btnGift.Size = new System.Drawing.Size(128, 36);
            this.btnGift.TabIndex = 6;
            this.btnGift.Text = "送券";
            this.btnGift.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::CashierNew.Properties.Resources.menu_save_check_icon;
            this.btnSave.Location = new System.Drawing.Point(138, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(128, 36);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "寄存";
            this.btnSave.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Image = global::CashierNew.Properties.Resources.menu_shop_icon;
            this.btnOrder.Location = new System.Drawing.Point(6, 158);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(128, 36);
            this.btnOrder.TabIndex = 8;
            this.btnOrder.Text = "商城";
            this.btnOrder.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnHandOver
            // 
            this.btnHandOver.Image = global::CashierNew.Properties.Resources.menu_hand_icon;
            this.btnHandOver.Location = new System.Drawing.Point(138, 158);
            this.btnHandOver.Name = "btnHandOver";
            this.btnHandOver.Size = new System.Drawing.Size(128, 36);
            this.btnHandOver.TabIndex = 9;
            this.btnHandOver.Text = "交班";
            this.btnHandOver.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnSettle
            // 
            this.btnSettle.Image = global::CashierNew.Properties.Resources.menu_balance_icon;
            this.btnSettle.Location = new System.Drawing.Point(6, 196);
            this.btnSettle.Name = "btnSettle";
            this.btnSettle.Size = new System.Drawing.Size(128, 36);
            this.btnSettle.TabIndex = 10;
            this.btnSettle.Text = "结算";
            this.btnSettle.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Image = global::CashierNew.Properties.Resources.menu_set_icon;
            this.btnSetting.Location = new System.Drawing.Point(138, 196);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(128, 36);
            this.btnSetting.TabIndex = 11;
            this.btnSetting.Text = "设置";
            this.btnSetting.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.Image = global::CashierNew.Properties.Resources.menu_logout_icon;
            this.btnLogout.Location = new System.Drawing.Point(6, 234);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(128, 36);
            this.btnLogout.TabIndex = 12;
            this.btnLogout.Text = "退出登录";
            this.btnLogout.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(138, 234);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(128, 36);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "退出程序";
            this.btnExit.Click += new System.EventHandler(this.menu_Click);
            // 
            // WindowMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(272, 276);
            this.Controls.Add(this.btnCheckout);
            this.Controls.Add(this.btnTrade);
            this.Controls.Add(this.btnMember);
            this.Controls.Add(this.btnRecharge);
            this.Controls.Add(this.btnVerify);
            this.Controls.Add(this.btnSendCard);
            this.Controls.Add(this.btnGift);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.btnHandOver);
            this.Controls.Add(this.btnSettle);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnLogout);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WindowMenu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "菜单";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private CashierNew.application.view.widget.MxButton btnCheckout;
        private CashierNew.application.view.widget.MxButton btnTrade;
        private CashierNew.application.view.widget.MxButton btnMember;
        private CashierNew.application.view.widget.MxButton btnRecharge;
        private CashierNew.application.view.widget.MxButton btnVerify;
        private CashierNew.application.view.widget.MxButton btnSendCard;
        private CashierNew.application.view.widget.MxButton btnGift;
        private CashierNew.application.view.widget.MxButton btnSave;
        private CashierNew.application.view.widget.MxButton btnOrder;
        private CashierNew.application.view.widget.MxButton btnHandOver;
        private CashierNew.application.view.widget.MxButton btnSettle;
        private CashierNew.application.view.widget.MxButton btnSetting;
        private CashierNew.application.view.widget.MxButton btnLogout;
        private CashierNew.application.view.widget.MxButton btnExit;
    }
}
