/*
 * Dialog for choosing between no proxy and an HTTP proxy, entering its address and port, testing
 * the connection, and saving the choice. Each combo item is a ProxyType object, and the selection
 * handler fills or clears the address and port fields from the saved setting. The Test button
 * hands the fields to ProxyController.check, and the result comes back through a callback. Save
 * checks the same fields, writes the chosen item to the config, calls initProxy and closes.
 * InitializeComponent must run before InitUI, because InitUI uses the controls and its
 * SelectedIndex assignment relies on the handler already being attached.
 */
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Edits the optional proxy saved under the "proxy_type" setting. Combo index 0 means no proxy
    /// and index 1 means HTTP; the index checks below rely on that order.
    /// </summary>
    public class ProxySetDialog : BaseDialog
    {
        /// <summary>
        /// Holds components created with this container, such as cbProxyType, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private widget.MxCombobox cbProxyType;
        private Label label2;
        private widget.EditText etAddress;
        private Label label3;
        private widget.EditText etProt;
        private widget.MxButton btnTest;
        private Label lbResult;
        private widget.MxButton btnSave;

        /// <summary>
        /// InitializeComponent attaches the SelectedIndexChanged handler, so the SelectedIndex set
        /// inside InitUI immediately fills the fields.
        /// </summary>
        public ProxySetDialog()
        {
            this.InitializeComponent();
            this.InitUI();
        }

        protected override void InitUI()
        {
            base.InitUI();
            this.etAddress.Font = MxFont.Default.font_10px;
            this.etAddress.centerToVertical(1, 1);
            this.etProt.Font = MxFont.Default.font_10px;
            this.etProt.centerToVertical(5, 5);
            this.btnTest.initStyle(widget.ButtonType.raduis32_fill);
            this.btnSave.initStyle(widget.ButtonType.raduis32_fill);
            this.lbResult.Text = "";
            // The no-proxy item has no Type, and the selection handler treats an empty Type as the
            // cue to clear and disable the address and port fields.
            var item = new ProxyType();
            item.Name = "不使用代理";
            this.cbProxyType.Items.Add(item);
            item = new ProxyType();
            item.Name = "HTTP代理";
            item.Type = "HTTP";
            this.cbProxyType.Items.Add(item);
            var savedProxy = CashierConfig.getProxyType();
            // A saved setting counts as a proxy only when its type, address and port are all
            // non-empty. Setting SelectedIndex fires the selection handler, which fills or clears
            // the fields.
            if (string.IsNullOrEmpty(savedProxy.Type)
                    || string.IsNullOrEmpty(savedProxy.ProxyIp)
                    || string.IsNullOrEmpty(savedProxy.ProxyPort))
            {
                this.cbProxyType.SelectedIndex = 0;
            }
            else
            {
                this.cbProxyType.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// Shows the test outcome in lbResult rather than a toast, except for an out-of-range port,
        /// which goes to a toast.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // With index 0 nothing is checked, and check receives the empty address and port along
            // with a true third argument.
            if (this.cbProxyType.SelectedIndex == 1)
            { 
                if (string.IsNullOrEmpty(this.etAddress.Text))
                {
                    this.lbResult.Text = "连接失败，代理地址不能为空";
                    return;
                }

                if (string.IsNullOrEmpty(this.etProt.Text))
                {
                    this.lbResult.Text = "连接失败，代理端口不能为空";
                    return;
                }
                // The port box holds at most 5 characters, so values from 65536 to 99999 are the
                // ones rejected here.
                if(int.Parse(this.etProt.Text)>65535)
                {
                    DialogManage.getInstance().showToast("代理端口异常，请重新设置");
                    return;
                }
            }


            // The callback overwrites this text once check reports a result.
            this.lbResult.Text = "正在尝试连接测试";
            // The third argument is true when no proxy is chosen. The callback writes the outcome
            // into lbResult.
            ProxyController.getInstance().check(this.etAddress.Text, this.etProt.Text, this.cbProxyType.SelectedIndex == 0, (isConnected) =>
            {
                if (isConnected)
                {
                    this.lbResult.Text = "连接成功";
                }
                else
                {
                    this.lbResult.Text = "连接失败，无法连接到代理服务器";
                }
            });
        }

        /// <summary>
        /// Runs the same checks as btnTest_Click, but reports every problem as a toast. On success
        /// it saves the setting, calls initProxy after the write, and closes the dialog.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.cbProxyType.SelectedIndex == 1)
            {
                if (string.IsNullOrEmpty(this.etAddress.Text))
                {
                    DialogManage.getInstance().showToast("代理地址不能为空");
                    return;
                }

                if (string.IsNullOrEmpty(this.etProt.Text))
                {
                    DialogManage.getInstance().showToast("代理端口不能为空");
                    return;
                }
                if (int.Parse(this.etProt.Text) > 65535)
                {
                    DialogManage.getInstance().showToast("代理端口异常，请重新设置");
                    return;
                }
            }
            

            // The chosen combo item itself is filled and saved. With no proxy, its Type and fields
            // are empty, so the next opening starts on index 0.
            var proxy = (ProxyType) this.cbProxyType.SelectedItem;
            // This writes into the combo item object itself; for the HTTP item it stores the typed
            // values, for the no-proxy item the cleared ones.
            proxy.ProxyIp = this.etAddress.Text;
            proxy.ProxyPort = this.etProt.Text;

            CashierConfig.SaveSetting("proxy_type", proxy);
            ProxyController.getInstance().initProxy();
            DialogManage.getInstance().showToast("设置成功");
            this.Close();
        }

        /// <summary>
        /// The cast holds because every item added in InitUI is a ProxyType. The Contains("HTTP")
        /// branch catches the HTTP item; an item whose Type matches neither branch would leave the
        /// fields as they were.
        /// </summary>
        private void cbProxyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var proxy = (ProxyType) this.cbProxyType.SelectedItem;
            if (string.IsNullOrEmpty(proxy.Type))
            {
                this.etAddress.Enabled = false;
                this.etProt.Enabled = false;
                this.etAddress.Text = "";
                this.etProt.Text = "";
            } else if (proxy.Type.Contains("HTTP"))
            {
                // Reloads the saved address and port, so switching away and back drops any unsaved
                // edits.
                proxy = CashierConfig.getProxyType();
                this.etAddress.Enabled = true;
                this.etProt.Enabled = true;
                this.etAddress.Text = proxy.ProxyIp;
                this.etProt.Text = proxy.ProxyPort;
            }
        }

        /// <summary>
        /// Calls the base handling first, then routes Enter to btnSave so keyboard saves pass the
        /// same validation.
        /// </summary>
        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            // Enter saves through the same checks as the Save button.
            if (keycode == Keys.Return)
            {
                this.btnSave.PerformClick();
            }
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base class
        /// dispose the controls.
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
        /// Builds a six-column, three-row grid. Row 0 holds type, address and port with their
        /// labels, and column 3 (the address) takes all spare width. Row 1 holds the Test button,
        /// with lbResult spanning the last four columns. Row 2 holds Save, spanning all six columns
        /// and centered by wide side margins. The address box allows 15 characters, enough for a
        /// dotted IPv4 address like 255.255.255.255. The port box allows 5 characters and uses the
        /// Number input type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.cbProxyType = new widget.MxCombobox(this.components);
            this.label2 = new Label();
            this.etAddress = new widget.EditText();
            this.label3 = new Label();
            this.etProt = new widget.EditText();
            this.btnTest = new widget.MxButton();
            this.lbResult = new Label();
            this.btnSave = new widget.MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbProxyType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.etAddress, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.etProt, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTest, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbResult, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(4, 34);
            this.tableLayoutPanel1.Margin = new Padding(10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(5);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(472, 182);
            this.tableLayoutPanel1.TabIndex = 0;

            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("微软雅黑", 10F);
            this.label1.Location = new Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "类型：";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;

            this.cbProxyType.BackColor = Color.White;
            this.cbProxyType.Data = null;
            this.cbProxyType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProxyType.FlatStyle = FlatStyle.Flat;
            this.cbProxyType.Font = new Font("微软雅黑", 9.75F);
            this.cbProxyType.FormattingEnabled = true;
            this.cbProxyType.Location = new Point(62, 5);
            this.cbProxyType.Margin = new Padding(0);
            this.cbProxyType.Name = "cbProxyType";
            this.cbProxyType.Size = new Size(121, 27);
            this.cbProxyType.TabIndex = 1;
            this.cbProxyType.SelectedIndexChanged += new EventHandler(this.cbProxyType_SelectedIndexChanged);

            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("微软雅黑", 10F);
            this.label2.Location = new Point(186, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(51, 32);
            this.label2.TabIndex = 2;
            this.label2.Text = "地址：";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;

            this.etAddress.Data = null;
            this.etAddress.GotFocus = null;
            this.etAddress.HintText = null;
            this.etAddress.InputType = widget.EditText.InputTypeEnum.Normal;
            this.etAddress.IsDrawBorder = true;
            this.etAddress.IsFocusSelect = false;
            this.etAddress.Location = new Point(240, 5);
            this.etAddress.Margin = new Padding(0);
            this.etAddress.MaxLength = 15;
            this.etAddress.Name = "etAddress";
            this.etAddress.Size = new Size(110, 32);
            this.etAddress.TabIndex = 3;
            this.etAddress.TextAlign = HorizontalAlignment.Left;
            this.etAddress.TextChangeListener = null;

            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("微软雅黑", 10F);
            this.label3.Location = new Point(353, 5);
            this.label3.Name = "label3";
            this.label3.Size = new Size(51, 32);
            this.label3.TabIndex = 4;
            this.label3.Text = "端口：";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;

            this.etProt.Data = null;
            this.etProt.GotFocus = null;
            this.etProt.HintText = null;
            this.etProt.InputType = widget.EditText.InputTypeEnum.Number;
            this.etProt.IsDrawBorder = true;
            this.etProt.IsFocusSelect = false;
            this.etProt.Location = new Point(407, 5);
            this.etProt.Margin = new Padding(0);
            this.etProt.MaxLength = 5;
            this.etProt.Name = "etProt";
            this.etProt.Size = new Size(60, 32);
            this.etProt.TabIndex = 5;
            this.etProt.TextAlign = HorizontalAlignment.Left;
            this.etProt.TextChangeListener = null;

            this.btnTest.BackColor = Color.Transparent;
            this.btnTest.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnTest.Dock = DockStyle.Fill;
            this.btnTest.DownBack = null;
            this.btnTest.Font = new Font("微软雅黑", 9.75F);
            this.btnTest.IsDrawGlass = false;
            this.btnTest.IsLimit = false;
            this.btnTest.Location = new Point(65, 47);
            this.btnTest.Margin = new Padding(3, 10, 3, 3);
            this.btnTest.MouseBack = null;
            this.btnTest.Name = "btnTest";
            this.btnTest.NormlBack = null;
            this.btnTest.PressForeColor = Color.Empty;
            this.btnTest.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnTest.Selectable = true;
            this.btnTest.Size = new Size(115, 32);
            this.btnTest.TabIndex = 6;
            this.btnTest.Text = "测试";
            this.btnTest.UseVisualStyleBackColor = false;
            this.btnTest.Click += new EventHandler(this.btnTest_Click);

            this.lbResult.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbResult, 4);
            this.lbResult.Dock = DockStyle.Fill;
            this.lbResult.Font = new Font("微软雅黑", 10F);
            this.lbResult.Location = new Point(186, 47);
            this.lbResult.Margin = new Padding(3, 10, 3, 0);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new Size(278, 35);
            this.lbResult.TabIndex = 7;
            this.lbResult.TextAlign = ContentAlignment.MiddleLeft;

            this.btnSave.BackColor = Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSave, 6);
            this.btnSave.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSave.Dock = DockStyle.Fill;
            this.btnSave.DownBack = null;
            this.btnSave.Font = new Font("微软雅黑", 9.75F);
            this.btnSave.IsDrawGlass = false;
            this.btnSave.IsLimit = false;
            this.btnSave.Location = new Point(185, 112);
            this.btnSave.Margin = new Padding(180, 30, 180, 30);
            this.btnSave.MouseBack = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormlBack = null;
            this.btnSave.PressForeColor = Color.Empty;
            this.btnSave.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSave.Selectable = true;
            this.btnSave.Size = new Size(102, 35);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存(Enter)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(480, 220);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ProxySetDialog";
            this.Text = "代理服务器设置";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
