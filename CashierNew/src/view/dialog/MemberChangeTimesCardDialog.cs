/*
 * Lets a cashier pick one of a member's prepaid cards, choose add or subtract, and enter a nonzero
 * amount and an optional remark. The change is then sent through HttpAction.modifyTimesCard and
 * the form closes. show() must be called first: it stores the member id, resets the inputs, fills
 * the card list and selects the first card. A SelectedValueChanged handler switches the amount row
 * between day and use wording from the selected card's IsInfinite flag. btnSure_Click checks
 * member, card and amount in that order, and Enter reaches it through PressEvent.
 */
namespace CashierNew.application.view.dialog
{
    using CashierNew.application.app.manage;
    using CashierNew.application.app.network;
    using CashierNew.application.model.data;
    using CashierNew.application.view.widget;
    using CashierNew.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for adding or subtracting a member's prepaid card uses, or days when the card has
    /// IsInfinite == 1. Call show() to fill it for a member before use.
    /// </summary>
    public class MemberChangeTimesCardDialog : BaseDialog
    {
        /// <summary>
        /// Stays 0 until show() sets it, and the click handler reads 0 as no member.
        /// </summary>
        private long memberId;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private MxRadioButton rbAdd;
        private MxRadioButton rbMinus;
        private Label label2;
        private EditText etCount;
        private Label label3;
        private EditText etRemark;
        private MxButton btnSure;
        private Label label4;
        /// <summary>
        /// Holds TimesCardData objects directly, so SelectedItem is cast back to TimesCardData to
        /// read RecordId and IsInfinite.
        /// </summary>
        private MxCombobox cbTimesCard;

        /// <summary>
        /// initUI needs the controls and designer sizes from InitializeComponent, so the order of
        /// these two calls matters.
        /// </summary>
        public MemberChangeTimesCardDialog()
        {
            this.InitializeComponent();
            this.initUI();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // A memberId of 0 means show() has not set a member, so the click does nothing.
            if (this.memberId != 0L)
            {
                // The card is checked before the amount, so an empty card list stops submission
                // with the card prompt while focus still goes to the amount box.
                if (this.cbTimesCard.SelectedItem == null)
                {
                    this.etCount.requestFocus();
                    DialogManage.getInstance().showToast("请选择卡券");
                }
                else
                {
                    string countText = this.etCount.Text;
                    if (string.IsNullOrEmpty(countText))
                    {
                        this.etCount.requestFocus();
                        DialogManage.getInstance().showToast("请输入数量");
                    }
                    else
                    {
                        int result = 0;
                        // If parsing fails, result stays 0, so non-numeric or overflowing input
                        // gets the same zero message. The raw countText is sent, not result.
                        int.TryParse(countText, out result);
                        // etCount has MaxLength 4, so an entry such as "0" or "0000" parses to 0
                        // and is rejected here, while "12" passes on.
                        if (result == 0)
                        {
                            this.etCount.requestFocus();
                            DialogManage.getInstance().showToast("数量不能为0");
                        }
                        else
                        {
                            if (this.rbMinus.Checked)
                            {
                                // The box takes an unsigned amount and the direction is added as a
                                // sign, e.g. 5 with subtract checked is sent as "-5".
                                countText = string.Format("-{0}", countText);
                            }
                            // Slashes are stripped from the remark and an empty remark is sent as
                            // "". The dialog closes without waiting for the request.
                            HttpAction.modifyTimesCard(this.memberId, ((TimesCardData) this.cbTimesCard.SelectedItem).RecordId, countText, string.IsNullOrEmpty(this.etRemark.Text) ? "" : this.etRemark.Text.Replace("/", ""));
                            base.Close();
                        }
                    }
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
        /// Unlike the points dialog, no Shown handler is hooked; show() does the reset before the
        /// form appears.
        /// </summary>
        private void initUI()
        {
            base.InitUI();
            this.etRemark.Font = MxFont.Default.font_10px;
            this.etRemark.Multiline();
            this.etRemark.leftToTop();
            this.etCount.centerToVertical(15, 15);
            this.etCount.Font = MxFont.Default.font_10px;
            // Centers a 120 px button and leaves 32 px of height at the bottom, e.g. a 416 px
            // width gives 148 px on each side.
            this.btnSure.Margin = new Padding((this.btnSure.Width - 120) / 2, this.btnSure.Height - 0x20, (this.btnSure.Width - 120) / 2, 0);
            this.btnSure.initStyle(ButtonType.raduis32_fill);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.rbAdd = new MxRadioButton(this.components);
            this.rbMinus = new MxRadioButton(this.components);
            this.label2 = new Label();
            this.etCount = new EditText();
            this.label3 = new Label();
            this.etRemark = new EditText();
            this.btnSure = new MxButton();
            this.label4 = new Label();
            this.cbTimesCard = new MxCombobox(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbAdd, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbMinus, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.etCount, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.etRemark, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnSure, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbTimesCard, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 0x22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(10);
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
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
            this.rbAdd.TabIndex = 0;
            this.rbAdd.TabStop = true;
            this.rbAdd.Text = "增加";
            this.rbAdd.UseVisualStyleBackColor = true;
            this.rbMinus.AutoSize = true;
            this.rbMinus.Dock = DockStyle.Fill;
            this.rbMinus.Font = new Font("微软雅黑", 10f);
            this.rbMinus.Location = new System.Drawing.Point(0xe2, 13);
            this.rbMinus.Name = "rbMinus";
            this.rbMinus.Size = new Size(0xcb, 0x20);
            this.rbMinus.TabIndex = 1;
            this.rbMinus.TabStop = true;
            this.rbMinus.Text = "减少";
            this.rbMinus.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("微软雅黑", 10f);
            this.label2.Location = new System.Drawing.Point(13, 0x55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x33, 0x34);
            this.label2.TabIndex = 3;
            this.label2.Text = "次数：";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.tableLayoutPanel1.SetColumnSpan(this.etCount, 2);
            this.etCount.Data = null;
            this.etCount.Dock = DockStyle.Fill;
            this.etCount.GotFocus = null;
            this.etCount.HintText = "请输入次数......";
            this.etCount.InputType = EditText.InputTypeEnum.Number;
            this.etCount.IsDrawBorder = true;
            this.etCount.IsFocusSelect = false;
            this.etCount.Location = new System.Drawing.Point(0x43, 0x5f);
            this.etCount.Margin = new Padding(0, 10, 0, 10);
            this.etCount.MaxLength = 4;
            this.etCount.Name = "etCount";
            this.etCount.Size = new Size(0x16d, 0x20);
            this.etCount.TabIndex = 3;
            this.etCount.TextAlign = HorizontalAlignment.Left;
            this.etCount.TextChangeListener = null;
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("微软雅黑", 10f);
            this.label3.Location = new System.Drawing.Point(13, 0x89);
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
            this.etRemark.Location = new System.Drawing.Point(0x43, 0x89);
            this.etRemark.Margin = new Padding(0);
            this.etRemark.MaxLength = 0x7fff;
            this.etRemark.Name = "etRemark";
            this.etRemark.Size = new Size(0x16d, 170);
            this.etRemark.TabIndex = 4;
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
            this.btnSure.Location = new System.Drawing.Point(13, 310);
            this.btnSure.MouseBack = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.NormlBack = null;
            this.btnSure.PressForeColor = System.Drawing.Color.Empty;
            this.btnSure.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSure.Selectable = false;
            this.btnSure.Size = new Size(0x1a0, 0x4f);
            this.btnSure.TabIndex = 7;
            this.btnSure.Text = "确定(Enter)";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("微软雅黑", 10f);
            this.label4.Location = new System.Drawing.Point(10, 0x3a);
            this.label4.Margin = new Padding(0, 10, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x39, 0x1b);
            this.label4.TabIndex = 8;
            this.label4.Text = "卡券：";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.cbTimesCard.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.cbTimesCard, 2);
            this.cbTimesCard.Data = null;
            this.cbTimesCard.Dock = DockStyle.Fill;
            this.cbTimesCard.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTimesCard.FlatStyle = FlatStyle.Flat;
            this.cbTimesCard.Font = new Font("微软雅黑", 9.75f);
            this.cbTimesCard.FormattingEnabled = true;
            this.cbTimesCard.Location = new System.Drawing.Point(0x43, 0x3a);
            this.cbTimesCard.Margin = new Padding(0, 10, 0, 0);
            this.cbTimesCard.Name = "cbTimesCard";
            this.cbTimesCard.Size = new Size(0x16d, 0x1b);
            this.cbTimesCard.TabIndex = 2;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.ClientSize = new Size(450, 440);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Name = "MemberChangeTimesCardDialog";
            this.Text = "次数变更";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Clears the inputs, resets to add and refills the card list for the given member.
        /// </summary>
        public void show(List<TimesCardData> cardList, long memberId)
        {
            // Stored first so that a click after show() passes the memberId check.
            this.memberId = memberId;
            this.rbAdd.Checked = true;
            this.etCount.Text = "";
            this.etRemark.Text = "";
            // Cleared before filling so that cards from an earlier member do not remain in the
            // list.
            this.cbTimesCard.Items.Clear();
            foreach (TimesCardData data in cardList)
            {
                this.cbTimesCard.Items.Add(data);
            }
            // Subscribed before index 0 is selected so that the first card's label and hint are
            // applied.
            this.cbTimesCard.SelectedValueChanged += delegate (object sender, EventArgs e) {
                // An IsInfinite of 1 switches the label and hint to the day wording, and any other
                // value keeps the use-count wording.
                this.label2.Text = (((TimesCardData) this.cbTimesCard.SelectedItem).IsInfinite == 1) ? "天数" : "次数";
                this.etCount.HintText = (((TimesCardData) this.cbTimesCard.SelectedItem).IsInfinite == 1) ? "请输入天数......" : "请输入次数......";
            };
            // With an empty list nothing is selected, and submitting asks the user to pick a card.
            if (this.cbTimesCard.Items.Count > 0)
            {
                // Setting the index raises SelectedValueChanged, which updates the amount label
                // and hint for the first card.
                this.cbTimesCard.SelectedIndex = 0;
            }
            this.etCount.requestFocus();
            base.Show();
        }

        /// <summary>
        /// Base key handling runs first, then Return is mapped to a button click.
        /// </summary>
        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                // Enter runs the same checks as the button.
                this.btnSure.PerformClick();
            }
        }
    }
}
