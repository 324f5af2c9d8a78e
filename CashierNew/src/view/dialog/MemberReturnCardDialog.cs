using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CommonLib;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Returns (deactivates) a member's card with an optional remark. Success brings the member
    /// list back.
    /// </summary>
    public partial class MemberReturnCardDialog : BaseDialog
    {
        /// <summary>
        /// Stays null until show runs, and until then the confirm button does nothing.
        /// </summary>
        private MemberData memberData;

        public MemberReturnCardDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            etRemark.Multiline();
            etRemark.leftToTop();
            btnSure.initStyle(ButtonType.raduis32_fill);
            // Focus is requested once the form is shown, so typing goes straight into the remark.
            Shown += (sender, e) => etRemark.requestFocus();
            base.InitUI();
        }

        public void show(MemberData memberData)
        {
            this.memberData = memberData;
            lbMember.Text = string.Format("会员：{0}    {1}", memberData.Nickname, memberData.Cellphone);
            // The physical card number is shown when there is one; otherwise the member's card
            // number is shown.
            lbCard.Text = string.Format("卡号：{0}", string.IsNullOrEmpty(memberData.EntityCardNumber) ? memberData.CardNumber : memberData.EntityCardNumber);
            lbAmount.Text = string.Format("余额：{0}    押金：{1}", DecimalUtil.decimal2String(memberData.RemainAmount), DecimalUtil.decimal2String(memberData.CashPledge));
            Show();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (memberData == null)
            {
                return;
            }
            // Slashes are stripped from the remark, as for the other member changes.
            HttpAction.getInstance().logoutMember(memberData.MemberId, etRemark.Text.Replace("/", ""));
            Close();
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
