using CashierNew.application.app.manage;
using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Asks for the manager password of a sensitive deposit change and hands it to the caller,
    /// which sends it with the change; the server checks it.
    /// </summary>
    public partial class ManagePswDialog : BaseDialog
    {
        private Action<string> callBack;

        public ManagePswDialog(Action<string> callBack)
        {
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
                DialogManage.getInstance().showToast("请输入管理员密码");
                return;
            }
            Close();
            callBack?.Invoke(etPsw.Text);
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
