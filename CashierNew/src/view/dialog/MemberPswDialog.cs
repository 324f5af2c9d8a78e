using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Asks for the member's wallet password before a wallet payment. The server checks it; only
    /// an accepted password closes the dialog and runs the callback.
    /// </summary>
    public partial class MemberPswDialog : BaseDialog
    {
        private long memberId;
        private Action callBack;
        private bool isPassed;

        public MemberPswDialog(long memberId, Action callBack)
        {
            this.memberId = memberId;
            this.callBack = callBack;
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            etPsw.centerToVertical(5, 5);
            etPsw.TextBox.PasswordChar = '*';
            btnSure.initStyle(ButtonType.raduis32_fill);
            Shown += (sender, e) => etPsw.requestFocus();
            base.InitUI();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(etPsw.Text))
            {
                etPsw.requestFocus();
                DialogManage.getInstance().showToast("请输入会员密码");
                return;
            }
            // A wrong password shows the server's message and leaves the dialog open. Only the
            // first acceptance pays, should Enter have sent the password twice.
            HttpAction.checkMemberPayPwd(etPsw.Text, memberId, () =>
            {
                if (isPassed)
                {
                    return;
                }
                isPassed = true;
                Close();
                callBack?.Invoke();
            });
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
