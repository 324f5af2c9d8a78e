/*
 * Builds one fixed-height row of the member list. The constructor lays out a one-row, seven-column
 * table holding six labels and a button, and onBindViewHolder fills those controls from a
 * MemberData each time the list binds the row to an item. The bound member and its position are
 * kept in fields, which the background colouring and the button's click handler read later. The
 * button's caption and action both depend on whether the UI manager's current form is FormMain:
 * there it asks MemberController for the member's details, and anywhere else it opens the recharge
 * child form for that member.
 */
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter {
    class MemberAdapter : TableLayoutPanel, AdapterInterface<MemberData> {
        private Label lbIndex;
        private Label lbName;
        private Label lbPhone;
        private Label lbBalance;
        private Label lbPoint;
        private Label lbBirthday;
        private Button btnDetail;
        /// <summary>
        /// Position of the bound item in the list, used for the displayed sequence number and the
        /// alternating background.
        /// </summary>
        private int index;
        /// <summary>
        /// Member from the most recent bind; the click handler acts on this value.
        /// </summary>
        private MemberData data;

        public MemberAdapter() {
            lbIndex = new Label();
            lbName = new Label();
            lbPhone = new Label();
            lbBalance = new Label();
            lbPoint = new Label();
            lbBirthday = new Label();
            btnDetail = new Button();
            this.Margin = new Padding(0);
            this.Height = 54;
            ColumnCount = 7;

            // Column widths are percentages of the row width, listed in the same order as the
            // controls are placed in row 0 below.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));//序号
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));//姓名
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));//手机
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));//余额
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));//积分
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));//生日
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));//操作

            RowCount = 1;
            RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            // Layout is suspended while the seven controls are placed, so they are added without a
            // layout pass for each one; ResumeLayout(false) does not force an immediate layout
            // afterwards.
            this.SuspendLayout();
            Controls.Add(lbIndex, 0, 0);
            Controls.Add(lbName, 1, 0);
            Controls.Add(lbPhone, 2, 0);
            Controls.Add(lbBalance, 3, 0);
            Controls.Add(lbPoint, 4, 0);
            Controls.Add(lbBirthday, 5, 0);
            Controls.Add(btnDetail, 6, 0);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 列表设置内容
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Control onBindViewHolder(MxListView<MemberData> list, object value, int index, int itemType) {
            // The value is cast straight to MemberData with no null branch, so a null item passes
            // the cast but throws at the first property read below.
            MemberData data = (MemberData)value;
            this.data = data;
            this.index = index;

            setDefaultBackColor();

            lbIndex.Dock = DockStyle.Fill;
            lbIndex.Font = MxFont.Default.font_10px;
            // Displayed numbering starts at 1, so index 0 shows "1" and index 4 shows "5".
            lbIndex.Text = (index + 1).ToString();
            lbIndex.TextAlign = ContentAlignment.MiddleCenter;

            lbName.Dock = DockStyle.Fill;
            lbName.Font = MxFont.Default.font_10px;
            lbName.Text = data.Nickname;
            lbName.TextAlign = ContentAlignment.MiddleCenter;

            lbPhone.Dock = DockStyle.Fill;
            lbPhone.Font = MxFont.Default.font_10px;
            lbPhone.Text = data.Cellphone;
            lbPhone.TextAlign = ContentAlignment.MiddleCenter;

            lbBalance.Dock = DockStyle.Fill;
            lbBalance.Font = MxFont.Default.font_10px;
            lbBalance.Text = DecimalUtil.decimal2String(data.RemainAmount);
            lbBalance.TextAlign = ContentAlignment.MiddleCenter;

            lbPoint.Dock = DockStyle.Fill;
            lbPoint.Font = MxFont.Default.font_10px;
            lbPoint.Text = DecimalUtil.decimal2String_0(data.RemainPoint);
            lbPoint.TextAlign = ContentAlignment.MiddleCenter;

            lbBirthday.Dock = DockStyle.Fill;
            lbBirthday.Font = MxFont.Default.font_10px;
            // Empty or null birthdays show "--", values shorter than 10 characters are shown
            // whole, and longer ones keep only their first 10 characters, so a 19-character value
            // is cut to its first 10.
            lbBirthday.Text = string.IsNullOrEmpty(data.Birthday) ? "--" : data.Birthday.Length < 10 ? data.Birthday : data.Birthday.Substring(0, 10);
            lbBirthday.TextAlign = ContentAlignment.MiddleCenter;

            btnDetail.Dock = DockStyle.Fill;
            btnDetail.Font = MxFont.Default.font_10px;
            // The caption is chosen at bind time from the current form, matching the branch the
            // click handler takes.
            btnDetail.Text = MxUiManage.getInstance().currForm is FormMain ? "详情" : "充值";
            btnDetail.TextAlign = ContentAlignment.MiddleCenter;
            btnDetail.ForeColor = MxColor.Default.them_main;
            btnDetail.Click += lbDetail_click;
            btnDetail.Cursor = Cursors.Hand;

            btnDetail.FlatStyle = FlatStyle.Flat;
            btnDetail.BackColor = Color.Transparent;
            btnDetail.FlatAppearance.BorderSize = 0;
            btnDetail.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnDetail.FlatAppearance.MouseDownBackColor = Color.Transparent;

            return this;
        }

        private void lbDetail_click(object sender, EventArgs e) {
            // The form is checked again at click time, so the action follows the form current when
            // the button is pressed.
            if (MxUiManage.getInstance().currForm is FormMain) {
                MemberController.getInstance().queryMemberDetail(data.MemberId);
                return;
            }

            // The member is stored in the shared CashierPool field before the recharge child form
            // is shown under the "member_recharge" key.
            CashierPool.curRechargeMember = data;
            MxUiManage.getInstance().showChildForm<FormChild, ChildMemberRecharge>("member_recharge");
        }

        public void setSelect(bool isSelect) {
          
        }

        /// <summary>
        /// 设置默认背景颜色
        /// </summary>
        public void setDefaultBackColor() {
            // Even indexes get white and odd ones the line colour, so index 0 is white and index 3
            // is line_under.
            this.BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }

        /// <summary>
        /// Always reports true, so the row never claims a non-default background.
        /// </summary>
        public bool isDefaultBackColor() {
            return true;
        }
    }
}
