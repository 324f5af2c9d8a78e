using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 登录界面:程序的第一个窗口,退出登录后回到这里
    /// </summary>
    public partial class FormLogin : BaseForm
    {
        /// <summary>
        /// 登录窗口的控件集合,客显识别(DisplayMonitor)挂在这个常驻窗口上
        /// </summary>
        public static Control.ControlCollection controls;

        /// <summary>
        /// 退出登录时置位,回到登录界面后本次不自动登录
        /// </summary>
        public static bool isCancelAutoLogin;

        public FormLogin()
        {
            InitializeComponent();
            initUI();
            controls = Controls;
        }

        protected override void initUI()
        {
            etAccount.Font = MxFont.Default.font_12px;
            etPsw.Font = MxFont.Default.font_12px;
            btnLogin.initStyle(ButtonType.raduis32_fill);
            btnLogin.Font = MxFont.Default.font_12px;
            btnAgreement.initStyle(ButtonType.MxButtonLinkGray);
            btnProxy.initStyle(ButtonType.MxButtonLinkGray);
            base.initUI();
        }

        /// <summary>
        /// Each time the window comes into view the saved login setting is filled in; with
        /// auto-login on and a saved password it logs in once the window is up.
        /// </summary>
        protected override void initData()
        {
            SettingLogin setting = CashierConfig.getLoginSetting();
            etAccount.Text = setting.Account;
            etPsw.Text = setting.RemindPsw ? setting.Psw : "";
            cbRemindPsw.Checked = setting.RemindPsw;
            cbAutoLogin.Checked = setting.AutoLogin;
            // Auto-login also needs a saved password, so unchecking remember-password turns it off
            // even when the AutoLogin flag is stored.
            bool isAutoLogin = setting.AutoLogin && !string.IsNullOrEmpty(setting.Psw) && !isCancelAutoLogin;
            // The cancel flag is consumed here, so only the first showing after a logout skips
            // auto-login. Later showings auto-login again.
            isCancelAutoLogin = false;
            if (isAutoLogin)
            {
                // The login is queued on the UI thread instead of being called inline, so initData
                // returns and the window finishes showing first.
                BeginInvoke(new Action(login));
            }
            else if (string.IsNullOrEmpty(etAccount.Text))
            {
                etAccount.Focus();
            }
            else
            {
                etPsw.Focus();
            }
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Enter)
            {
                login();
            }
        }

        private void login()
        {
            // The account is trimmed but the password is not, so spaces count as part of the
            // password.
            string account = etAccount.Text.Trim();
            string psw = etPsw.Text;
            if (string.IsNullOrEmpty(account))
            {
                DialogManage.getInstance().showToast("请输入账号");
                etAccount.Focus();
                return;
            }
            if (string.IsNullOrEmpty(psw))
            {
                DialogManage.getInstance().showToast("请输入密码");
                etPsw.Focus();
                return;
            }
            HttpAction.Login(account, psw, delegate (bool isSuccess)
            {
                // On failure nothing is saved, so a wrong password never overwrites the stored
                // login setting.
                if (!isSuccess)
                {
                    return;
                }
                // A fresh record replaces the whole saved setting. The password is stored only
                // when remember-password is checked, otherwise an empty string is stored.
                SettingLogin setting = new SettingLogin();
                setting.Account = account;
                setting.RemindPsw = cbRemindPsw.Checked;
                setting.Psw = cbRemindPsw.Checked ? psw : "";
                setting.AutoLogin = cbAutoLogin.Checked;
                CashierConfig.SaveSetting("login_setting", setting);
                MxUiManage.getInstance().showCheckoutForm();
                InitController.getInstance().StartCheck();
            });
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            login();
        }

        /// <summary>
        /// Auto-login needs the saved password, so the two boxes keep each other consistent.
        /// </summary>
        private void cbAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAutoLogin.Checked)
            {
                // This raises the other box's CheckedChanged event. Its guard only acts on
                // unchecking, so the two handlers never loop.
                cbRemindPsw.Checked = true;
            }
        }

        private void cbRemindPsw_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbRemindPsw.Checked)
            {
                // As above, the auto-login handler only acts on checking, so this cannot bounce
                // back.
                cbAutoLogin.Checked = false;
            }
        }

        private void btnAgreement_Click(object sender, EventArgs e)
        {
            new AgreementDialog().show();
        }

        private void btnProxy_Click(object sender, EventArgs e)
        {
            new ProxySetDialog().Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Program.Exit();
        }
    }
}
