/*
 * Shows a small dialog with four radio buttons and passes the chosen one to a caller as an integer
 * code from 1 to 4. Every button's CheckedChanged event feeds one handler, which keeps the choice
 * in the shared type field. The confirm button, or the Enter key through PressEvent, sends that
 * value to the callback given to Show(Action<int>) and closes the dialog.
 */
using CashierNew.application.app.manage;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public class QuoteSettingDialog : BaseDialog
    {
        /// <summary>
        /// Set only by Show(Action&lt;int&gt;); if the plain Show() is used, confirming just closes
        /// the dialog.
        /// </summary>
        private Action<int> callback;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private widget.MxRadioButton rbWx;
        private widget.MxRadioButton rbAlipay;
        private widget.MxRadioButton rbUnion;
        private widget.MxRadioButton rbMember;
        private widget.MxButton btnConfirm;

        public QuoteSettingDialog()
        {
            // Must run before the subscriptions below, because it creates the radio buttons they
            // attach to.
            this.InitializeComponent();
            this.InitUI();

            this.btnConfirm.initStyle(widget.ButtonType.raduis32_fill);

            this.rbWx.CheckedChanged += CheckedChanged;
            this.rbAlipay.CheckedChanged += CheckedChanged;
            this.rbMember.CheckedChanged += CheckedChanged;
            this.rbUnion.CheckedChanged += CheckedChanged;
        }

        public void Show(Action<int> callback)
        {
            this.callback = callback;
            this.Show();
        }

        /// <summary>
        /// Starts at 1, so confirming before any button becomes checked reports 1.
        /// </summary>
        private int type = 1;
        private void CheckedChanged(object sender,EventArgs e)
        {
            var rb = (widget.MxRadioButton) sender;
            // The event also fires when a button is unchecked, and this check stops that button
            // from overwriting the new choice.
            if (rb.Checked)
            {
                if(rb == this.rbWx)
                {
                    this.type = 1;
                }
                if (rb == this.rbAlipay)
                {
                    this.type = 2;
                }
                if (rb == this.rbMember)
                {
                    this.type = 3;
                }
                if (rb == this.rbUnion)
                {
                    this.type = 4;
                }
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if(this.type == 0)
            {
                DialogManage.getInstance().showToast("请选择一种支付方式引用");
                return;
            }

            if (this.callback != null)
            {
                this.callback(this.type);
            }
            this.Close();
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                // Routing Enter through PerformClick means keyboard and mouse both run
                // btnConfirm_Click.
                this.btnConfirm.PerformClick();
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
        /// Row 0 holds the label across all four columns, row 1 the four radio buttons, and row 2
        /// the confirm button across columns 1 and 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.rbAlipay = new widget.MxRadioButton(this.components);
            this.rbUnion = new widget.MxRadioButton(this.components);
            this.rbMember = new widget.MxRadioButton(this.components);
            this.label1 = new Label();
            this.rbWx = new widget.MxRadioButton(this.components);
            this.btnConfirm = new widget.MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.rbAlipay, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbUnion, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbMember, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbWx, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnConfirm, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(4, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(10, 0, 10, 0);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(372, 154);
            this.tableLayoutPanel1.TabIndex = 0;

            this.rbAlipay.AutoSize = true;
            this.rbAlipay.Location = new Point(101, 35);
            this.rbAlipay.Name = "rbAlipay";
            this.rbAlipay.Size = new Size(59, 16);
            this.rbAlipay.TabIndex = 1;
            this.rbAlipay.TabStop = true;
            this.rbAlipay.Text = "支付宝";
            this.rbAlipay.UseVisualStyleBackColor = true;

            this.rbUnion.AutoSize = true;
            this.rbUnion.Location = new Point(277, 35);
            this.rbUnion.Name = "rbUnion";
            this.rbUnion.Size = new Size(71, 16);
            this.rbUnion.TabIndex = 3;
            this.rbUnion.TabStop = true;
            this.rbUnion.Text = "银联支付";
            this.rbUnion.UseVisualStyleBackColor = true;

            this.rbMember.AutoSize = true;
            this.rbMember.Location = new Point(189, 35);
            this.rbMember.Name = "rbMember";
            this.rbMember.Size = new Size(71, 16);
            this.rbMember.TabIndex = 2;
            this.rbMember.TabStop = true;
            this.rbMember.Text = "会员钱包";
            this.rbMember.UseVisualStyleBackColor = true;

            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 4);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(13, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(0, 10, 0, 10);
            this.label1.Size = new Size(346, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择已设置好自动结账的支付方式，引用到当前支付方式设置。";

            this.rbWx.AutoSize = true;
            this.rbWx.Location = new Point(13, 35);
            this.rbWx.Name = "rbWx";
            this.rbWx.Size = new Size(71, 16);
            this.rbWx.TabIndex = 0;
            this.rbWx.TabStop = true;
            this.rbWx.Text = "微信支付";
            this.rbWx.UseVisualStyleBackColor = true;

            this.btnConfirm.BackColor = Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.btnConfirm, 2);
            this.btnConfirm.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnConfirm.Dock = DockStyle.Fill;
            this.btnConfirm.DownBack = null;
            this.btnConfirm.Font = new Font("微软雅黑", 9.75F);
            this.btnConfirm.IsDrawGlass = false;
            this.btnConfirm.IsLimit = false;
            this.btnConfirm.Location = new Point(118, 119);
            this.btnConfirm.Margin = new Padding(20, 3, 20, 3);
            this.btnConfirm.MouseBack = null;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.NormlBack = null;
            this.btnConfirm.PressForeColor = Color.Empty;
            this.btnConfirm.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnConfirm.Selectable = false;
            this.btnConfirm.Size = new Size(136, 32);
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Text = "确定(Enter)";
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 192);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QuoteSettingDialog";
            this.Text = "引用设置";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
