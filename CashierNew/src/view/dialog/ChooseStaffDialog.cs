/*
 * Lets the user pick users from a checkbox list and writes the ids of the checked users back into
 * the list the caller passed in. show fills the panel from CashierPool and pre-checks every user
 * already in that list. Confirming, by button or Enter, rebuilds the list in place; reset empties
 * it. Both then close the dialog and invoke the argument-less listener, which reads the result
 * from the same list.
 */
using CashierNew.application.app.controller;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using DeviceLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public partial class ChooseStaffDialog : BaseDialog
    {
        private List<MxCheckBox> boxs = new List<MxCheckBox>();
        private List<long> users;

        public ChooseStaffListener listener;



        public ChooseStaffDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            btnReset.initStyle(ButtonType.raduis32_line_them);
            btnSure.initStyle(ButtonType.raduis32_fill);
            base.InitUI();
        }

        public void show(List<long> users,bool isHand=true)
        {
            lbTitle.Text = isHand?"员工姓名：":"收款码：";
            Text = isHand ? "员工账号" : "收款码";
            mxCheckBox1.Checked = false;
            mxCheckBox2.Checked = false;
            // Keeps the caller's list reference rather than a copy, because the confirm and reset
            // handlers mutate this list and the listener receives no arguments.
            this.users = users;
            boxs.Clear();
            userPanel.SuspendLayout();
            List<UserInfo> userInfos = new List<UserInfo>();
            if (isHand)
            {
                userInfos.AddRange(CashierPool.userResult.UserList);
            }
            else
            {
                // With a cash desk code id of 0 every user from the QR-code result is offered;
                // otherwise only the logged-in user is offered.
                if (MainController.getInstance().getCashDeskCodeId() == 0)
                {
                    userInfos.AddRange(CashierPool.userQrCodeResult.UserList);
                }
                else
                {
                    userInfos.Add(CashierPool.loginResult.UserInfo);
                }
            }
            foreach (var userInfo in userInfos)
            {
                var box = new MxCheckBox();
                box.Text = userInfo.Realname;
                box.AutoSize = true;
                box.Font = new Font("微软雅黑", 10);
                box.MinimumSize = new Size(120, 32);
                // The user id goes into Data and is parsed back with long.Parse in btnSure_Click.
                box.Data = userInfo.UserId;
                // Pre-selects from the current list, e.g. users {5, 9} checks the boxes whose
                // UserId is 5 or 9.
                box.Checked = users.Contains(userInfo.UserId);
                boxs.Add(box);
                userPanel.Controls.Add(box);
            }
            userPanel.ResumeLayout(false);
            userPanel.PerformLayout();
            userPanel.refreshScroll();
            addPressEvent(Controls);
            Show();
        }

        /// <summary>
        /// Select-all copies this box's new Checked state to every user box and unchecks invert,
        /// since the two modes exclude each other.
        /// </summary>
        private void mxCheckBox1_Click(object sender, EventArgs e)
        {
            mxCheckBox2.Checked = false;
            foreach (var box in boxs)
            {
                box.Checked = mxCheckBox1.Checked;
            }
        }

        /// <summary>
        /// Invert flips each user box independently, e.g. checked {A} of {A, B, C} becomes {B, C},
        /// and unchecks select-all.
        /// </summary>
        private void mxCheckBox2_Click(object sender, EventArgs e)
        {
            mxCheckBox1.Checked = false;
            foreach (var box in boxs)
            {
                box.Checked =!box.Checked;
            }
        }

        /// <summary>
        /// Reset ignores the checkboxes and leaves the shared list empty before notifying.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            users.Clear();
            Close();
            listener?.Invoke();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // The list is cleared first so that it ends up holding exactly the checked ids, in
            // panel order.
            users.Clear();
            foreach (var box in boxs)
            {
                if (box.Checked)
                {
                    users.Add(long.Parse(box.Data.ToString()));
                }
            }
            // Close happens before the listener fires, so the listener runs with the dialog
            // already closed.
            Close();
            listener?.Invoke();
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            // Enter goes through the same path as clicking the confirm button.
            if (keycode==Keys.Return)
            {
                btnSure.PerformClick();
            }
        }

        public delegate void ChooseStaffListener();
    }
}
