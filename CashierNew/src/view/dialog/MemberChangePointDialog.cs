/*
 * Lets a cashier add or subtract loyalty points for one member, with an optional remark, and send
 * the change to the server. show() stores the member and opens the form, and the Shown handler
 * hooked in initUI clears the fields and selects add. A click or the Enter key, routed through
 * PressEvent, reaches btnSure_Click. It checks for a member and a non-empty amount, adds a minus
 * sign when subtract is checked, calls HttpAction.modifyMemberPoint and closes.
 */
namespace CashierNew.application.view.dialog
{
    using CashierNew.application.app.manage;
    using CashierNew.application.app.network;
    using CashierNew.application.model;
    using CashierNew.application.model.data;
    using CashierNew.application.view.widget;
    using CashierNew.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for adding or subtracting a member's loyalty points. Inputs are reset when the form
    /// is shown.
    /// </summary>
    public class MemberChangePointDialog : BaseDialog
    {
        /// <summary>
        /// Set only by show(). btnSure_Click reads its MemberId and ignores clicks while it is
        /// null.
        /// </summary>
        private MemberData memberData;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private MxRadioButton rbAdd;
        private MxRadioButton rbMinus;
        private Label label2;
        private EditText etPoint;
        private Label label3;
        private EditText etRemark;
        private MxButton btnSure;

        /// <summary>
        /// InitializeComponent must run first, because initUI styles the controls it creates and
        /// uses btnSure's designer size.
        /// </summary>
        public MemberChangePointDialog()
        {
            this.InitializeComponent();
            this.initUI();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Without a member from show(), the click does nothing.
            if (this.memberData != null)
            {
                string points = this.etPoint.Text;
                // Only an empty box is rejected. The number itself is never parsed, so "0" is
                // sent.
                if (string.IsNullOrEmpty(points))
                {
                    this.etPoint.requestFocus();
                    DialogManage.getInstance().showToast("请输入积分");
                }
                else
                {
                    if (this.rbMinus.Checked)
                    {
                        // The direction is sent as a sign prefix, e.g. 50 with subtract checked
                        // becomes "-50".
                        points = string.Format("-{0}", points);
                    }
                    // Shop name and username are read from CashierPool.loginResult, so a login
                    // must have finished. Slashes are stripped from the remark.
                    HttpAction.getInstance().modifyMemberPoint(this.memberData.MemberId, CashierPool.loginResult.ShopInfo.ShopName, CashierPool.loginResult.UserInfo.Username, points, string.IsNullOrEmpty(this.etRemark.Text) ? "" : this.etRemark.Text.Replace("/", ""));
                    // Closes once modifyMemberPoint returns; nothing here inspects a result.
                    base.Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after InitializeComponent, so btnSure already has its designer width and height
        /// when the margin below is derived from them.
        /// </summary>
        private void initUI()
        {
            base.InitUI();
            this.etRemark.Font = MxFont.Default.font_10px;
            this.etRemark.Multiline();
            this.etRemark.leftToTop();
            this.etPoint.centerToVertical(15, 15);
            this.etPoint.Font = MxFont.Default.font_10px;
            // Centers a 120 px button and leaves 32 px of height at the bottom, e.g. a height of
            // 116 gives a top margin of 84.
            this.btnSure.Margin = new Padding((this.btnSure.Width - 120) / 2, this.btnSure.Height - 0x20, (this.btnSure.Width - 120) / 2, 0);
            this.btnSure.initStyle(ButtonType.raduis32_fill);
            // The handler resets the direction and both text boxes when the form appears, so
            // show() itself does not clear them.
            this.Shown += new EventHandler(this.MemberChangePointDialog_Shown);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.rbAdd = new MxRadioButton(this.components);
            this.rbMinus = new MxRadioButton(this.components);
            this.label2 = new Label();
            this.etPoint = new EditText();
            this.label3 = new Label();
            this.etRemark = new EditText();
            this.btnSure = new MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbAdd, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbMinus, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.etPoint, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.etRemark, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSure, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 0x22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(10);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(0x1ba, 0x192);
            this.tableLayoutPanel1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("微软雅黑", 10f);
            this.label1.Location = new System.Drawing.Point(13, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x33, 0x26);
            this.label1.TabIndex = 0;
            this.label1.Text = "操作：";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.rbAdd.Dock = DockStyle.Fill;
            this.rbAdd.Font = new Font("微软雅黑", 10f);
            this.rbAdd.Location = new System.Drawing.Point(70, 13);
            this.rbAdd.Name = "rbAdd";
            this.rbAdd.Size = new Size(150, 0x20);
            this.rbAdd.TabIndex = 1;
            this.rbAdd.TabStop = true;
            this.rbAdd.Text = "增加";
            this.rbAdd.UseVisualStyleBackColor = true;
            this.rbMinus.AutoSize = true;
            this.rbMinus.Dock = DockStyle.Fill;
            this.rbMinus.Font = new Font("微软雅黑", 10f);
            this.rbMinus.Location = new System.Drawing.Point(0xe2, 13);
            this.rbMinus.Name = "rbMinus";
            this.rbMinus.Size = new Size(0xcb, 0x20);
            this.rbMinus.TabIndex = 2;
            this.rbMinus.TabStop = true;
            this.rbMinus.Text = "减少";
            this.rbMinus.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("微软雅黑", 10f);
            this.label2.Location = new System.Drawing.Point(13, 0x30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x33, 0x34);
            this.label2.TabIndex = 3;
            this.label2.Text = "积分：";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.tableLayoutPanel1.SetColumnSpan(this.etPoint, 2);
            this.etPoint.Data = null;
            this.etPoint.Dock = DockStyle.Fill;
            this.etPoint.GotFocus = null;
            this.etPoint.HintText = "请输入积分......";
            this.etPoint.InputType = EditText.InputTypeEnum.Number;
            this.etPoint.IsDrawBorder = true;
            this.etPoint.IsFocusSelect = false;
            this.etPoint.IsReport = false;
            this.etPoint.Location = new System.Drawing.Point(0x43, 0x3a);
            this.etPoint.Margin = new Padding(0, 10, 0, 10);
            this.etPoint.MaxLength = 6;
            this.etPoint.Name = "etPoint";
            this.etPoint.Size = new Size(0x16d, 0x20);
            this.etPoint.TabIndex = 4;
            this.etPoint.TextAlign = HorizontalAlignment.Left;
            this.etPoint.TextChangeListener = null;
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("微软雅黑", 10f);
            this.label3.Location = new System.Drawing.Point(13, 100);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x33, 170);
            this.label3.TabIndex = 5;
            this.label3.Text = "备注：";
            this.tableLayoutPanel1.SetColumnSpan(this.etRemark, 2);
            this.etRemark.Data = null;
            this.etRemark.Dock = DockStyle.Fill;
            this.etRemark.GotFocus = null;
            this.etRemark.HintText = "请输入备注......";
            this.etRemark.InputType = EditText.InputTypeEnum.Normal;
            this.etRemark.IsDrawBorder = true;
            this.etRemark.IsFocusSelect = false;
            this.etRemark.IsReport = false;
            this.etRemark.Location = new System.Drawing.Point(0x43, 100);
            this.etRemark.Margin = new Padding(0);
            this.etRemark.MaxLength = 0x7fff;
            this.etRemark.Name = "etRemark";
            this.etRemark.Size = new Size(0x16d, 170);
            this.etRemark.TabIndex = 6;
            this.etRemark.TextAlign = HorizontalAlignment.Left;
            this.etRemark.TextChangeListener = null;
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSure, 3);
            this.btnSure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSure.Dock = DockStyle.Fill;
            this.btnSure.DownBack = null;
            this.btnSure.Font = new Font("微软雅黑", 9.75f);
            this.btnSure.IsDrawGlass = false;
            this.btnSure.IsLimit = true;
            this.btnSure.Location = new System.Drawing.Point(13, 0x111);
            this.btnSure.MouseBack = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.NormlBack = null;
            this.btnSure.PressForeColor = System.Drawing.Color.Empty;
            this.btnSure.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSure.Selectable = false;
            this.btnSure.Size = new Size(0x1a0, 0x74);
            this.btnSure.TabIndex = 7;
            this.btnSure.Text = "确定(Enter)";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.ClientSize = new Size(450, 440);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Name = "MemberChangePointDialog";
            this.Text = "积分变更";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void MemberChangePointDialog_Shown(object sender, EventArgs e)
        {
            this.rbAdd.Checked = true;
            this.etPoint.Text = "";
            this.etRemark.Text = "";
            // Defaults to add with empty fields, and the cursor is placed in the points box.
            this.etPoint.requestFocus();
        }

        /// <summary>
        /// The member is stored before Show so that the Shown reset and any later click already see
        /// it.
        /// </summary>
        public void show(MemberData memberData)
        {
            this.memberData = memberData;
            base.Show();
        }

        /// <summary>
        /// Base key handling runs first, then Return is turned into a button click, so Enter goes
        /// through the same empty-field check as the mouse.
        /// </summary>
        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                this.btnSure.PerformClick();
            }
        }
    }
}
