/*
 * Lets a cashier either add cash to a member's wallet balance, with an optional gift amount, or
 * record a manual consumption that deducts from it, optionally requiring a payment password. show
 * resets every field, hides the gift row and asks for the allow-give permission, whose callback
 * can reveal that row again. The two radio buttons switch which optional rows are visible.
 * Confirming by button or Enter runs btnSure_Click, which validates and, for consumption, negates
 * the amount. cashRecharge or consumeByHand then asks for a second permission and only on pass
 * sends the balance change and closes. memberData is set by show and read at submit, so show must
 * run before confirming.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public class MemberChangeBalanceDialog : BaseDialog
    {

        /// <summary>
        /// Set by show. btnSure_Click refuses to submit while it is null.
        /// </summary>
        private MemberData memberData;
        /// <summary>
        /// Result of the last allow-give check. rb_CheckedChanged reads it to decide whether
        /// recharge mode shows the gift row.
        /// </summary>
        private bool isCanGift;

        private IContainer components;

        private TableLayoutPanel tableLayoutPanel1;

        private Label label1;
        private MxRadioButton rbRecharge;
        private MxRadioButton rbConsume;
        private Label lbGiftTitle;
        private EditText etGiftAmount;
        private Label label3;
        private EditText etRemark;
        private MxButton btnSure;
        private Label lbType;
        private EditText etChangeAmount;
        private Label lbPwdTitle;
        private EditText etPwd;

        public MemberChangeBalanceDialog()
        {
            // initUI restyles controls that InitializeComponent creates, so it must run second.
            InitializeComponent();
            initUI();
        }

        private void initUI()
        {
            base.InitUI();
            etRemark.Font = MxFont.Default.font_10px;
            etRemark.Multiline();
            etRemark.leftToTop();

            etChangeAmount.centerToVertical(15, 15);
            etChangeAmount.Font = MxFont.Default.font_10px;

            etGiftAmount.centerToVertical(15, 15);
            etGiftAmount.Font = MxFont.Default.font_10px;

            etPwd.centerToVertical(15, 15);
            etPwd.Font = MxFont.Default.font_10px;
            etPwd.TextBox.PasswordChar = '*';

            // Equal side margins of (Width - 120) / 2. With the designer width of 416, that is 148
            // on each side.
            btnSure.Margin = new Padding((btnSure.Width - 120) / 2, 0, (btnSure.Width - 120) / 2, 0);
            btnSure.initStyle(ButtonType.raduis32_fill);
        }

        public void show(MemberData memberData)
        {
            this.memberData = memberData;
            // Every showing starts in recharge mode, whatever mode the previous showing ended in.
            rbRecharge.Checked = true;

            etChangeAmount.Text = "";
            etGiftAmount.Text = "";
            etRemark.Text = "";
            etPwd.Text = "";

            // Hides the gift row first. The permission callback may show it again, and focus moves
            // to the amount field either way.
            canGift(false);
            allowGive();

            Show();
        }

        /**
         * 现金充值的允许赠送权限
         */
        public void allowGive()
        {
            // The callback runs when the check resolves. On denial, the gift row stays hidden as
            // show left it, and only the focus moves.
            HttpAction.verifyUserPermission("member_wallet_cash_recharge_allow_give", new PermissionDialog.PassDeledate(isPass =>
            {
                if (isPass)
                {
                    canGift(true);
                }
                etChangeAmount.requestFocus();
            }), null);
        }

        private void canGift(bool isGift)
        {
            // Kept so that switching back to recharge can show the gift row again without a new
            // permission check.
            isCanGift = isGift;
            lbGiftTitle.Visible = isGift;
            etGiftAmount.Visible = isGift;
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // Both optional rows are hidden first, so only the row for the chosen mode ends up
            // visible.
            pwdPanelVisible(false);
            giftPanelVisible(false);

            // Both radio buttons share this handler. The branch follows which button raised the
            // event, not its Checked value.
            MxRadioButton button = (MxRadioButton)sender;
            if (button == rbRecharge)
            {
                lbType.Text = "实充金额：";
                giftPanelVisible(isCanGift);
                // Clears a password typed in consume mode so it is not left behind when that row
                // is shown again.
                etPwd.Text = "";
            }
            else if (button == rbConsume)
            {
                lbType.Text = "消费金额：";
                // Gift text is cleared on entering consume mode. The send step also passes an
                // empty gift while consume is checked.
                etGiftAmount.Text = "";
                // The password row appears only when the shop's WalletUsePwd is 1.
                pwdPanelVisible(CashierPool.loginResult.ShopInfo.WalletUsePwd == 1);
            }

            etChangeAmount.requestFocus();
        }

        private void pwdPanelVisible(bool visible)
        {
            lbPwdTitle.Visible = visible;
            etPwd.Visible = visible;
        }

        private void giftPanelVisible(bool visible)
        {
            lbGiftTitle.Visible = visible;
            etGiftAmount.Visible = visible;
        }

        [LimitClick(second = 3)]
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (memberData == null)
            {
                DialogManage.getInstance().showToast("会员数据异常，请刷新后重试");
                return;
            }

            string value = etChangeAmount.Text;
            string giftValue = etGiftAmount.Text;

            decimal changeAmount = DecimalUtil.getDecimal(value);

            // While the gift row is visible, either amount may be zero or empty as long as the
            // other is above 0. For example, recharge 0 with gift 10 passes.
            if (etGiftAmount.Visible) { 
                decimal giftAmount = DecimalUtil.getDecimal(giftValue);
                if (changeAmount.CompareTo(0m) <= 0 && giftAmount.CompareTo(0m) <= 0)
                {
                    DialogManage.getInstance().showToast("实充金额和赠送金额必须有一个大于0");
                    return;
                }
            }
            else if (string.IsNullOrEmpty(value))
            {
                if (rbRecharge.Checked)
                {
                    DialogManage.getInstance().showToast("实充金额不能为空");
                    return;
                }
                else if (rbConsume.Checked)
                {
                    DialogManage.getInstance().showToast("消费金额不能为空");
                }
                // Also returns with no message if neither radio button is checked.
                return;
            }

            if (etPwd.Visible && string.IsNullOrEmpty(etPwd.Text))
            {
                DialogManage.getInstance().showToast("请输入支付密码");
                return;
            }

            // Runs after the empty check, so a password made only of spaces gets its own message.
            if (etPwd.Visible && string.IsNullOrEmpty(etPwd.Text.Trim()))
            {
                DialogManage.getInstance().showToast("支付密码不能为空格");
                return;
            }

            // The raw typed text is passed on, not the parsed decimal. changeAmount only feeds the
            // gift-row check.
            if (rbRecharge.Checked)
            {
                cashRecharge(memberData, value);
                return;
            }
            else
            {
                // The deduction goes through the same balance call as a negative amount string, so
                // "25.5" is sent as "-25.5". The recharge branch returns earlier and sends the
                // typed text unchanged.
                value = string.Format("-{0}", value);
            }

            consumeByHand(memberData, value);
        }

        /// <summary>
        /// Asks for the cash-recharge permission. On pass, it sends the balance string unchanged
        /// for member.MemberId.
        /// </summary>
        public void cashRecharge(MemberData member, string balance)
        {
            HttpAction.verifyUserPermission("member_wallet_cash_recharge", new PermissionDialog.PassDeledate(isPass =>
            {
                if (isPass)
                {
                    // The gift text is sent only for a recharge, "/" is removed from the remark,
                    // and the password is sent only while its row is shown.
                    HttpAction.modifyMemberBalance(member.MemberId, balance, rbConsume.Checked ? "" : etGiftAmount.Text, string.IsNullOrEmpty(etRemark.Text) ? "" : etRemark.Text.Replace("/", ""), etPwd.Visible ? etPwd.Text : "");
                    // Closes only after permission passes. On denial the dialog stays open with
                    // its input.
                    Close();
                }
            }), null);
        }

        /// <summary>
        /// Sends the same balance call as cashRecharge, but behind the manual-consume permission.
        /// balance already carries the leading minus from btnSure_Click.
        /// </summary>
        public void consumeByHand(MemberData member, string balance)
        {
            HttpAction.verifyUserPermission("member_wallet_consume_by_hand", new PermissionDialog.PassDeledate(isPass =>
            {
                if (isPass)
                {
                    // The gift, remark and password are read from the controls when the callback
                    // runs, not when the button was clicked.
                    HttpAction.modifyMemberBalance(member.MemberId, balance, rbConsume.Checked ? "" : etGiftAmount.Text, string.IsNullOrEmpty(etRemark.Text) ? "" : etRemark.Text.Replace("/", ""), etPwd.Visible ? etPwd.Text : "");
                    Close();
                }
            }), null);
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Enter)
            {
                // Enter goes through the same checks as clicking the button.
                btnSure.PerformClick();
            }
        }

        /// <summary>
        /// components owns the two radio buttons, which are constructed with it, so disposing it
        /// releases them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-column table with six rows, from top to bottom: operation radios, amount,
        /// gift, password, remark and the confirm button. The amount, gift and password inputs span
        /// two columns, and the button spans all three. The remark row sits in the 100% row, so it
        /// takes the leftover height. Both radio buttons wire CheckedChanged to rb_CheckedChanged,
        /// and the button wires Click to btnSure_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.rbRecharge = new CashierNew.application.view.widget.MxRadioButton(this.components);
            this.rbConsume = new CashierNew.application.view.widget.MxRadioButton(this.components);
            this.lbGiftTitle = new System.Windows.Forms.Label();
            this.etGiftAmount = new CashierNew.application.view.widget.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.etRemark = new CashierNew.application.view.widget.EditText();
            this.btnSure = new CashierNew.application.view.widget.MxButton();
            this.lbType = new System.Windows.Forms.Label();
            this.etChangeAmount = new CashierNew.application.view.widget.EditText();
            this.lbPwdTitle = new System.Windows.Forms.Label();
            this.etPwd = new CashierNew.application.view.widget.EditText();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbRecharge, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbConsume, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbGiftTitle, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.etGiftAmount, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.etRemark, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnSure, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.etChangeAmount, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbPwdTitle, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.etPwd, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(442, 402);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.Location = new System.Drawing.Point(13, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 38);
            this.label1.TabIndex = 0;
            this.label1.Text = "操作：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbRecharge
            // 
            this.rbRecharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbRecharge.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.rbRecharge.Location = new System.Drawing.Point(92, 13);
            this.rbRecharge.Name = "rbRecharge";
            this.rbRecharge.Size = new System.Drawing.Size(150, 32);
            this.rbRecharge.TabIndex = 0;
            this.rbRecharge.TabStop = true;
            this.rbRecharge.Text = "现金充值";
            this.rbRecharge.UseVisualStyleBackColor = true;
            this.rbRecharge.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbConsume
            // 
            this.rbConsume.AutoSize = true;
            this.rbConsume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbConsume.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.rbConsume.Location = new System.Drawing.Point(248, 13);
            this.rbConsume.Name = "rbConsume";
            this.rbConsume.Size = new System.Drawing.Size(181, 32);
            this.rbConsume.TabIndex = 1;
            this.rbConsume.TabStop = true;
            this.rbConsume.Text = "手动消费";
            this.rbConsume.UseVisualStyleBackColor = true;
            this.rbConsume.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // lbGiftTitle
            // 
            this.lbGiftTitle.AutoSize = true;
            this.lbGiftTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGiftTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbGiftTitle.Location = new System.Drawing.Point(10, 100);
            this.lbGiftTitle.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbGiftTitle.Name = "lbGiftTitle";
            this.lbGiftTitle.Size = new System.Drawing.Size(79, 32);
            this.lbGiftTitle.TabIndex = 3;
            this.lbGiftTitle.Text = "赠送金额：";
            this.lbGiftTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // etGiftAmount
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.etGiftAmount, 2);
            this.etGiftAmount.Data = null;
            this.etGiftAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etGiftAmount.GotFocus = null;
            this.etGiftAmount.HintText = "请输入金额......";
            this.etGiftAmount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.etGiftAmount.IsDrawBorder = true;
            this.etGiftAmount.IsFocusSelect = false;
            this.etGiftAmount.Location = new System.Drawing.Point(89, 100);
            this.etGiftAmount.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.etGiftAmount.MaxLength = 9;
            this.etGiftAmount.Name = "etGiftAmount";
            this.etGiftAmount.Size = new System.Drawing.Size(343, 32);
            this.etGiftAmount.TabIndex = 3;
            this.etGiftAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etGiftAmount.TextChangeListener = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.Location = new System.Drawing.Point(10, 184);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 170);
            this.label3.TabIndex = 5;
            this.label3.Text = "备注：";
            // 
            // etRemark
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.etRemark, 2);
            this.etRemark.Data = null;
            this.etRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etRemark.GotFocus = null;
            this.etRemark.HintText = "请输入备注......";
            this.etRemark.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.etRemark.IsDrawBorder = true;
            this.etRemark.IsFocusSelect = false;
            this.etRemark.Location = new System.Drawing.Point(89, 184);
            this.etRemark.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.etRemark.MaxLength = 32767;
            this.etRemark.Name = "etRemark";
            this.etRemark.Size = new System.Drawing.Size(343, 170);
            this.etRemark.TabIndex = 5;
            this.etRemark.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etRemark.TextChangeListener = null;
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSure, 3);
            this.btnSure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSure.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSure.DownBack = null;
            this.btnSure.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnSure.IsDrawGlass = false;
            this.btnSure.IsLimit = true;
            this.btnSure.Location = new System.Drawing.Point(13, 357);
            this.btnSure.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnSure.MouseBack = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.NormlBack = null;
            this.btnSure.PressForeColor = System.Drawing.Color.Empty;
            this.btnSure.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSure.Selectable = false;
            this.btnSure.Size = new System.Drawing.Size(416, 32);
            this.btnSure.TabIndex = 7;
            this.btnSure.Text = "确定(Enter)";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbType.Location = new System.Drawing.Point(10, 58);
            this.lbType.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(79, 32);
            this.lbType.TabIndex = 8;
            this.lbType.Text = "实充金额：";
            this.lbType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // etChangeAmount
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.etChangeAmount, 2);
            this.etChangeAmount.Data = null;
            this.etChangeAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etChangeAmount.GotFocus = null;
            this.etChangeAmount.HintText = "请输入金额......";
            this.etChangeAmount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.etChangeAmount.IsDrawBorder = true;
            this.etChangeAmount.IsFocusSelect = false;
            this.etChangeAmount.Location = new System.Drawing.Point(89, 58);
            this.etChangeAmount.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.etChangeAmount.MaxLength = 9;
            this.etChangeAmount.Name = "etChangeAmount";
            this.etChangeAmount.Size = new System.Drawing.Size(343, 32);
            this.etChangeAmount.TabIndex = 2;
            this.etChangeAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etChangeAmount.TextChangeListener = null;
            // 
            // lbPwdTitle
            // 
            this.lbPwdTitle.AutoSize = true;
            this.lbPwdTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPwdTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbPwdTitle.Location = new System.Drawing.Point(10, 142);
            this.lbPwdTitle.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbPwdTitle.Name = "lbPwdTitle";
            this.lbPwdTitle.Size = new System.Drawing.Size(79, 32);
            this.lbPwdTitle.TabIndex = 10;
            this.lbPwdTitle.Text = "支付密码：";
            this.lbPwdTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // etPwd
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.etPwd, 2);
            this.etPwd.Data = null;
            this.etPwd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etPwd.GotFocus = null;
            this.etPwd.HintText = "请输入密码......";
            this.etPwd.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.etPwd.IsDrawBorder = true;
            this.etPwd.IsFocusSelect = false;
            this.etPwd.Location = new System.Drawing.Point(89, 142);
            this.etPwd.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.etPwd.MaxLength = 16;
            this.etPwd.Name = "etPwd";
            this.etPwd.Size = new System.Drawing.Size(343, 32);
            this.etPwd.TabIndex = 4;
            this.etPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etPwd.TextChangeListener = null;
            // 
            // MemberChangeBalanceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(450, 440);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MemberChangeBalanceDialog";
            this.Text = "余额变更";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
