namespace CashierNew.application.view.form
{
    partial class FormLogin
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
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.imgAccount = new System.Windows.Forms.PictureBox();
            this.etAccount = new CashierNew.application.view.widget.EditTextLogin();
            this.imgPsw = new System.Windows.Forms.PictureBox();
            this.etPsw = new CashierNew.application.view.widget.EditTextLogin();
            this.cbRemindPsw = new CashierNew.application.view.widget.MxCheckBox();
            this.cbAutoLogin = new CashierNew.application.view.widget.MxCheckBox();
            this.btnLogin = new CashierNew.application.view.widget.MxButton();
            this.btnAgreement = new CashierNew.application.view.widget.MxButton();
            this.btnProxy = new CashierNew.application.view.widget.MxButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPsw)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = global::CashierNew.Properties.Resources.bar_close_gray_icon;
            this.btnClose.Location = new System.Drawing.Point(340, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 40);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imgLogo
            // 
            this.imgLogo.Image = global::CashierNew.Properties.Resources.signin_logo;
            this.imgLogo.Location = new System.Drawing.Point(40, 40);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(300, 100);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgLogo.TabStop = false;
            this.imgLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
            // 
            // imgAccount
            // 
            this.imgAccount.Image = global::CashierNew.Properties.Resources.sign_id_icon;
            this.imgAccount.Location = new System.Drawing.Point(50, 170);
            this.imgAccount.Name = "imgAccount";
            this.imgAccount.Size = new System.Drawing.Size(30, 30);
            this.imgAccount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgAccount.TabStop = false;
            // 
            // etAccount
            // 
            this.etAccount.HintText = "请输入账号";
            this.etAccount.Location = new System.Drawing.Point(85, 170);
            this.etAccount.MaxLength = 50;
            this.etAccount.Name = "etAccount";
            this.etAccount.Size = new System.Drawing.Size(245, 30);
            this.etAccount.TabIndex = 0;
            this.etAccount.UnderLine = true;
            // 
            // imgPsw
            // 
            this.imgPsw.Image = global::CashierNew.Properties.Resources.sign_possword_icon;
            this.imgPsw.Location = new System.Drawing.Point(50, 225);
            this.imgPsw.Name = "imgPsw";
            this.imgPsw.Size = new System.Drawing.Size(30, 30);
            this.imgPsw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgPsw.TabStop = false;
            // 
            // etPsw
            // 
            this.etPsw.HintText = "请输入密码";
            this.etPsw.Location = new System.Drawing.Point(85, 225);
            this.etPsw.MaxLength = 50;
            this.etPsw.Name = "etPsw";
            this.etPsw.PasswordChar = '*';
            this.etPsw.Size = new System.Drawing.Size(245, 30);
            this.etPsw.TabIndex = 1;
            this.etPsw.UnderLine = true;
            // 
            // cbRemindPsw
            // 
            this.cbRemindPsw.Location = new System.Drawing.Point(50, 275);
            this.cbRemindPsw.Name = "cbRemindPsw";
            this.cbRemindPsw.Size = new System.Drawing.Size(120, 24);
            this.cbRemindPsw.TabIndex = 2;
            this.cbRemindPsw.Text = "记住密码";
            this.cbRemindPsw.CheckedChanged += new System.EventHandler(this.cbRemindPsw_CheckedChanged);
            // 
            // cbAutoLogin
            // 
            this.cbAutoLogin.Location = new System.Drawing.Point(210, 275);
            this.cbAutoLogin.Name = "cbAutoLogin";
            this.cbAutoLogin.Size = new System.Drawing.Size(120, 24);
            this.cbAutoLogin.TabIndex = 3;
            this.cbAutoLogin.Text = "自动登录";
            this.cbAutoLogin.CheckedChanged += new System.EventHandler(this.cbAutoLogin_CheckedChanged);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(50, 320);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(280, 44);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnAgreement
            // 
            this.btnAgreement.Location = new System.Drawing.Point(50, 400);
            this.btnAgreement.Name = "btnAgreement";
            this.btnAgreement.Size = new System.Drawing.Size(130, 30);
            this.btnAgreement.TabIndex = 5;
            this.btnAgreement.Text = "商户合作协议";
            this.btnAgreement.Click += new System.EventHandler(this.btnAgreement_Click);
            // 
            // btnProxy
            // 
            this.btnProxy.Location = new System.Drawing.Point(200, 400);
            this.btnProxy.Name = "btnProxy";
            this.btnProxy.Size = new System.Drawing.Size(130, 30);
            this.btnProxy.TabIndex = 6;
            this.btnProxy.Text = "代理设置";
            this.btnProxy.Click += new System.EventHandler(this.btnProxy_Click);
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 460);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.imgLogo);
            this.Controls.Add(this.imgAccount);
            this.Controls.Add(this.etAccount);
            this.Controls.Add(this.imgPsw);
            this.Controls.Add(this.etPsw);
            this.Controls.Add(this.cbRemindPsw);
            this.Controls.Add(this.cbAutoLogin);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnAgreement);
            this.Controls.Add(this.btnProxy);
            this.Name = "FormLogin";
            this.Text = "登录";
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPsw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.PictureBox imgLogo;
        private System.Windows.Forms.PictureBox imgAccount;
        private CashierNew.application.view.widget.EditTextLogin etAccount;
        private System.Windows.Forms.PictureBox imgPsw;
        private CashierNew.application.view.widget.EditTextLogin etPsw;
        private CashierNew.application.view.widget.MxCheckBox cbRemindPsw;
        private CashierNew.application.view.widget.MxCheckBox cbAutoLogin;
        private CashierNew.application.view.widget.MxButton btnLogin;
        private CashierNew.application.view.widget.MxButton btnAgreement;
        private CashierNew.application.view.widget.MxButton btnProxy;
    }
}
