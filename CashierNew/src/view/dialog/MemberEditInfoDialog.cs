using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CommonLib;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Edits a member's name, phone, birthday, sex, level and remark. A changed level is sent
    /// first; its success calls change(), which sends the rest. Without a level change, change()
    /// runs at once.
    /// </summary>
    public partial class MemberEditInfoDialog : BaseDialog
    {
        private MemberData memberData;

        public MemberEditInfoDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            etName.centerToVertical(5, 5);
            etPhone.centerToVertical(5, 5);
            etBirthday.centerToVertical(5, 5);
            etRemark.centerToVertical(5, 5);
            btnSure.initStyle(ButtonType.raduis32_fill);
            // Deferred to Shown so the selection is applied once the dialog is visible.
            Shown += (sender, e) => etName.selectToEnd();
            base.InitUI();
        }

        public void show(MemberData memberData)
        {
            this.memberData = memberData;
            etName.Text = memberData.Nickname;
            etPhone.Text = memberData.Cellphone;
            string birthday = memberData.Birthday ?? "";
            // Only the first 10 characters are kept, so "1990-01-01 00:00:00" shows as
            // "1990-01-01". This fits MaxLength 10 and the format checked on submit.
            etBirthday.Text = birthday.Length > 10 ? birthday.Substring(0, 10) : birthday;
            // A Sex other than 1 or 2 leaves both buttons unchecked, and change() then resends the
            // stored value.
            rbMan.Checked = memberData.Sex == 1;
            rbWoman.Checked = memberData.Sex == 2;
            etRemark.Text = memberData.Remark;
            cbLevel.Items.Clear();
            if (CashierPool.memberLevelList != null)
            {
                foreach (MemberLevelData level in CashierPool.memberLevelList)
                {
                    cbLevel.Items.Add(level);
                    if (level.LevelId == memberData.LevelId)
                    {
                        // If no level matches, nothing is selected, and the submit treats the
                        // level as unchanged.
                        cbLevel.SelectedItem = level;
                    }
                }
            }
            Show();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Guards against a click before show() has supplied the member.
            if (memberData == null)
            {
                return;
            }
            DateTime date;
            if (string.IsNullOrEmpty(etName.Text.Trim()))
            {
                etName.requestFocus();
                DialogManage.getInstance().showToast("请输入会员姓名");
                return;
            }
            if (!RegularUtil.isMobileNum(etPhone.Text))
            {
                etPhone.requestFocus();
                DialogManage.getInstance().showToast("请输入正确的手机号码");
                return;
            }
            // An empty birthday is allowed. Otherwise it must be exactly yyyy-MM-dd, so "1990-1-1"
            // is rejected.
            if (!string.IsNullOrEmpty(etBirthday.Text) && !DateTime.TryParseExact(etBirthday.Text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                etBirthday.requestFocus();
                DialogManage.getInstance().showToast("请输入正确的生日，如1990-01-01");
                return;
            }
            MemberLevelData level = cbLevel.SelectedItem as MemberLevelData;
            if (level != null && level.LevelId != memberData.LevelId)
            {
                // The dialog stays open here. The other fields are sent only when change() is
                // called after the level change succeeds.
                HttpAction.changeMemberLevel(memberData.MemberId, level.LevelId, getRemark());
                return;
            }
            change();
        }

        /// <summary>
        /// Sends the member's details and closes; called directly, or by MemberController once the
        /// level change succeeded.
        /// </summary>
        public void change()
        {
            string sex = rbMan.Checked ? "1" : rbWoman.Checked ? "2" : memberData.Sex.ToString();
            HttpAction.getInstance().modifyMember(etName.Text.Trim(), memberData.MemberId, etPhone.Text, etBirthday.Text, memberData.ChipNumber, memberData.OldCardNumber, sex, getRemark());
            // Closes right after the request is started, without waiting for its result.
            Close();
        }

        private string getRemark()
        {
            // Slashes are stripped, so "a/b" becomes "ab". The level change and the details update
            // send the same remark.
            return string.IsNullOrEmpty(etRemark.Text) ? "" : etRemark.Text.Replace("/", "");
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
