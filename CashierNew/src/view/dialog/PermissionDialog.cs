using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Asks for an account that holds the permission and its password, checks them on the server
    /// and calls back once: true when the account passed, false when the dialog was closed
    /// without passing.
    /// </summary>
    public partial class PermissionDialog : BaseDialog
    {
        public delegate void PassDeledate(bool isPass);

        private string permission;
        private PassDeledate callBack;
        private bool isAnswered;

        public PermissionDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            etAccount.centerToVertical(5, 5);
            etPsw.centerToVertical(5, 5);
            etPsw.TextBox.PasswordChar = '*';
            btnSure.initStyle(ButtonType.raduis32_fill);
            Shown += (sender, e) => etAccount.requestFocus();
            FormClosed += (sender, e) =>
            {
                if (!isAnswered)
                {
                    isAnswered = true;
                    callBack?.Invoke(false);
                }
            };
            base.InitUI();
        }

        public void Show(string permission, PassDeledate callBack)
        {
            this.permission = permission;
            this.callBack = callBack;
            string title = permission;
            if (CashierPool.permissionResult != null && CashierPool.permissionResult.PermissionList != null)
            {
                PermissionState state = CashierPool.permissionResult.PermissionList.Find(item => permission.Equals(item.Key));
                if (state != null && !string.IsNullOrEmpty(state.Title))
                {
                    title = state.Title;
                }
            }
            lbTips.Text = string.Format("当前账号没有【{0}】权限，请输入有权限的账号和密码", title);
            Show();
        }

        /// <summary>
        /// The first answer wins: the dialog closes and closing calls back nothing more.
        /// </summary>
        private void answer(bool isPass)
        {
            if (isAnswered)
            {
                return;
            }
            isAnswered = true;
            Close();
            callBack?.Invoke(isPass);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(etAccount.Text.Trim()))
            {
                etAccount.requestFocus();
                DialogManage.getInstance().showToast("请输入账号");
                return;
            }
            if (string.IsNullOrEmpty(etPsw.Text))
            {
                etPsw.requestFocus();
                DialogManage.getInstance().showToast("请输入密码");
                return;
            }
            UserInfo user = new UserInfo();
            user.Username = etAccount.Text.Trim();
            user.Password = etPsw.Text;
            // A wrong password only shows the server's message and this dialog stays for another
            // try. An account without the permission opens a further dialog with this answer.
            HttpAction.verifyUserPermission(permission, new PassDeledate(answer), user);
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnSure.PerformClick();
            }
        }
    }
}
