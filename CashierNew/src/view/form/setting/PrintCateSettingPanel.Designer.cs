namespace CashierNew.application.view.form.setting
{
    partial class PrintCateSettingPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tpCate = new System.Windows.Forms.TableLayoutPanel();
            this.skinLine2 = new CCWin.SkinControl.SkinLine();
            this.etPrinterName = new CashierNew.application.view.widget.EditText();
            this.lbIp = new System.Windows.Forms.Label();
            this.lbType = new System.Windows.Forms.Label();
            this.cbAccount = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbPrinterName = new System.Windows.Forms.Label();
            this.lbCate = new System.Windows.Forms.Label();
            this.cbPrinterType = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbAccount = new System.Windows.Forms.Label();
            this.lbRate = new System.Windows.Forms.Label();
            this.lbPrinter = new System.Windows.Forms.Label();
            this.cbPrinter = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.cbRate = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.etIP = new CashierNew.application.view.widget.EditText();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbOpen = new CashierNew.application.view.widget.MxRadioButton(this.components);
            this.rbClose = new CashierNew.application.view.widget.MxRadioButton(this.components);
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTest = new CashierNew.application.view.widget.MxButton();
            this.btnAdd = new CashierNew.application.view.widget.MxButton();
            this.tpTitle = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.cbIsLabel = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.tpCate.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tpTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpCate
            // 
            this.tpCate.ColumnCount = 5;
            this.tpCate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tpCate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tpCate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tpCate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tpCate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpCate.Controls.Add(this.skinLine2, 0, 6);
            this.tpCate.Controls.Add(this.etPrinterName, 1, 1);
            this.tpCate.Controls.Add(this.lbIp, 0, 3);
            this.tpCate.Controls.Add(this.lbType, 2, 1);
            this.tpCate.Controls.Add(this.cbAccount, 3, 0);
            this.tpCate.Controls.Add(this.lbPrinterName, 0, 1);
            this.tpCate.Controls.Add(this.lbCate, 0, 0);
            this.tpCate.Controls.Add(this.cbPrinterType, 3, 1);
            this.tpCate.Controls.Add(this.lbAccount, 2, 0);
            this.tpCate.Controls.Add(this.lbRate, 2, 2);
            this.tpCate.Controls.Add(this.lbPrinter, 0, 2);
            this.tpCate.Controls.Add(this.cbPrinter, 1, 2);
            this.tpCate.Controls.Add(this.cbRate, 3, 2);
            this.tpCate.Controls.Add(this.etIP, 1, 3);
            this.tpCate.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tpCate.Controls.Add(this.flowLayoutPanel2, 4, 1);
            this.tpCate.Controls.Add(this.tpTitle, 0, 5);
            this.tpCate.Controls.Add(this.skinLine1, 0, 4);
            this.tpCate.Controls.Add(this.cbIsLabel, 4, 2);
            this.tpCate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpCate.Location = new System.Drawing.Point(0, 0);
            this.tpCate.Margin = new System.Windows.Forms.Padding(0);
            this.tpCate.Name = "tpCate";
            this.tpCate.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tpCate.RowCount = 8;
            this.tpCate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpCate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpCate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpCate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpCate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpCate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpCate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpCate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpCate.Size = new System.Drawing.Size(747, 523);
            this.tpCate.TabIndex = 2;
            // 
            // skinLine2
            // 
            this.skinLine2.BackColor = System.Drawing.Color.Transparent;
            this.tpCate.SetColumnSpan(this.skinLine2, 5);
            this.skinLine2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLine2.LineColor = System.Drawing.Color.Black;
            this.skinLine2.LineHeight = 2;
            this.skinLine2.Location = new System.Drawing.Point(10, 197);
            this.skinLine2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.skinLine2.Name = "skinLine2";
            this.skinLine2.Size = new System.Drawing.Size(727, 4);
            this.skinLine2.TabIndex = 26;
            this.skinLine2.TabStop = false;
            this.skinLine2.Text = "skinLine2";
            // 
            // etPrinterName
            // 
            this.etPrinterName.Data = null;
            this.etPrinterName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etPrinterName.GotFocus = null;
            this.etPrinterName.HintText = null;
            this.etPrinterName.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.etPrinterName.IsDrawBorder = true;
            this.etPrinterName.IsFocusSelect = false;
            this.etPrinterName.IsReport = false;
            this.etPrinterName.Location = new System.Drawing.Point(116, 41);
            this.etPrinterName.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.etPrinterName.MaxLength = 15;
            this.etPrinterName.Name = "etPrinterName";
            this.etPrinterName.Size = new System.Drawing.Size(144, 32);
            this.etPrinterName.TabIndex = 2;
            this.etPrinterName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etPrinterName.TextChangeListener = null;
            // 
            // lbIp
            // 
            this.lbIp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIp.Location = new System.Drawing.Point(13, 114);
            this.lbIp.Name = "lbIp";
            this.lbIp.Size = new System.Drawing.Size(100, 38);
            this.lbIp.TabIndex = 20;
            this.lbIp.Text = "打印机ip：";
            this.lbIp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbIp.Visible = false;
            // 
            // lbType
            // 
            this.lbType.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbType.Location = new System.Drawing.Point(263, 38);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(100, 38);
            this.lbType.TabIndex = 19;
            this.lbType.Text = "打印机类型：";
            this.lbType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAccount
            // 
            this.cbAccount.BackColor = System.Drawing.Color.White;
            this.cbAccount.Data = null;
            this.cbAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAccount.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbAccount.FormattingEnabled = true;
            this.cbAccount.Location = new System.Drawing.Point(366, 5);
            this.cbAccount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.cbAccount.Name = "cbAccount";
            this.cbAccount.Size = new System.Drawing.Size(144, 26);
            this.cbAccount.TabIndex = 1;
            // 
            // lbPrinterName
            // 
            this.lbPrinterName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbPrinterName.Location = new System.Drawing.Point(13, 38);
            this.lbPrinterName.Name = "lbPrinterName";
            this.lbPrinterName.Size = new System.Drawing.Size(100, 38);
            this.lbPrinterName.TabIndex = 17;
            this.lbPrinterName.Text = "打印机名称：";
            this.lbPrinterName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCate
            // 
            this.lbCate.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbCate.Location = new System.Drawing.Point(13, 0);
            this.lbCate.Name = "lbCate";
            this.lbCate.Size = new System.Drawing.Size(100, 38);
            this.lbCate.TabIndex = 16;
            this.lbCate.Text = "厨打功能：";
            this.lbCate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPrinterType
            // 
            this.cbPrinterType.BackColor = System.Drawing.Color.White;
            this.cbPrinterType.Data = null;
            this.cbPrinterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinterType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPrinterType.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbPrinterType.FormattingEnabled = true;
            this.cbPrinterType.Location = new System.Drawing.Point(366, 43);
            this.cbPrinterType.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.cbPrinterType.Name = "cbPrinterType";
            this.cbPrinterType.Size = new System.Drawing.Size(144, 27);
            this.cbPrinterType.TabIndex = 3;
            // 
            // lbAccount
            // 
            this.lbAccount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbAccount.Location = new System.Drawing.Point(263, 0);
            this.lbAccount.Name = "lbAccount";
            this.lbAccount.Size = new System.Drawing.Size(100, 38);
            this.lbAccount.TabIndex = 14;
            this.lbAccount.Text = "厨打员工：";
            this.lbAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRate
            // 
            this.lbRate.AutoSize = true;
            this.lbRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRate.Location = new System.Drawing.Point(260, 76);
            this.lbRate.Margin = new System.Windows.Forms.Padding(0);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(106, 38);
            this.lbRate.TabIndex = 5;
            this.lbRate.Text = "波特率：";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbRate.Visible = false;
            // 
            // lbPrinter
            // 
            this.lbPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPrinter.Location = new System.Drawing.Point(13, 76);
            this.lbPrinter.Name = "lbPrinter";
            this.lbPrinter.Size = new System.Drawing.Size(100, 38);
            this.lbPrinter.TabIndex = 3;
            this.lbPrinter.Text = "请选择打印机：";
            this.lbPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPrinter
            // 
            this.cbPrinter.BackColor = System.Drawing.Color.White;
            this.cbPrinter.Data = null;
            this.cbPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPrinter.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.Location = new System.Drawing.Point(116, 81);
            this.cbPrinter.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new System.Drawing.Size(144, 27);
            this.cbPrinter.TabIndex = 5;
            // 
            // cbRate
            // 
            this.cbRate.BackColor = System.Drawing.Color.White;
            this.cbRate.Data = null;
            this.cbRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRate.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbRate.FormattingEnabled = true;
            this.cbRate.Location = new System.Drawing.Point(366, 81);
            this.cbRate.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.cbRate.Name = "cbRate";
            this.cbRate.Size = new System.Drawing.Size(144, 27);
            this.cbRate.TabIndex = 6;
            this.cbRate.Visible = false;
            // 
            // etIP
            // 
            this.etIP.Data = null;
            this.etIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etIP.GotFocus = null;
            this.etIP.HintText = null;
            this.etIP.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.etIP.IsDrawBorder = true;
            this.etIP.IsFocusSelect = false;
            this.etIP.IsReport = false;
            this.etIP.Location = new System.Drawing.Point(116, 117);
            this.etIP.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.etIP.MaxLength = 15;
            this.etIP.Name = "etIP";
            this.etIP.Size = new System.Drawing.Size(144, 32);
            this.etIP.TabIndex = 7;
            this.etIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etIP.TextChangeListener = null;
            this.etIP.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rbOpen);
            this.flowLayoutPanel1.Controls.Add(this.rbClose);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(116, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(140, 38);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // rbOpen
            // 
            this.rbOpen.Location = new System.Drawing.Point(3, 3);
            this.rbOpen.Name = "rbOpen";
            this.rbOpen.Size = new System.Drawing.Size(50, 30);
            this.rbOpen.TabIndex = 0;
            this.rbOpen.TabStop = true;
            this.rbOpen.Text = "开";
            this.rbOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbOpen.UseVisualStyleBackColor = true;
            // 
            // rbClose
            // 
            this.rbClose.Location = new System.Drawing.Point(59, 3);
            this.rbClose.Name = "rbClose";
            this.rbClose.Size = new System.Drawing.Size(50, 30);
            this.rbClose.TabIndex = 1;
            this.rbClose.TabStop = true;
            this.rbClose.Text = "关";
            this.rbClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbClose.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnTest);
            this.flowLayoutPanel2.Controls.Add(this.btnAdd);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(510, 38);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(227, 38);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // btnTest
            // 
            this.btnTest.BackColor = System.Drawing.Color.Transparent;
            this.btnTest.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnTest.DownBack = null;
            this.btnTest.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnTest.IsDrawGlass = false;
            this.btnTest.IsLimit = false;
            this.btnTest.Location = new System.Drawing.Point(13, 3);
            this.btnTest.MouseBack = null;
            this.btnTest.Name = "btnTest";
            this.btnTest.NormlBack = null;
            this.btnTest.PressForeColor = System.Drawing.Color.Empty;
            this.btnTest.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnTest.Selectable = true;
            this.btnTest.Size = new System.Drawing.Size(75, 32);
            this.btnTest.TabIndex = 0;
            this.btnTest.Text = "测试";
            this.btnTest.UseVisualStyleBackColor = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnAdd.DownBack = null;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnAdd.IsDrawGlass = false;
            this.btnAdd.IsLimit = false;
            this.btnAdd.Location = new System.Drawing.Point(94, 3);
            this.btnAdd.MouseBack = null;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NormlBack = null;
            this.btnAdd.PressForeColor = System.Drawing.Color.Empty;
            this.btnAdd.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnAdd.Selectable = true;
            this.btnAdd.Size = new System.Drawing.Size(75, 32);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tpTitle
            // 
            this.tpTitle.ColumnCount = 4;
            this.tpCate.SetColumnSpan(this.tpTitle, 5);
            this.tpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.97226F));
            this.tpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.60056F));
            this.tpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.01664F));
            this.tpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.41054F));
            this.tpTitle.Controls.Add(this.label4, 3, 0);
            this.tpTitle.Controls.Add(this.label3, 2, 0);
            this.tpTitle.Controls.Add(this.label2, 1, 0);
            this.tpTitle.Controls.Add(this.label1, 0, 0);
            this.tpTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpTitle.Location = new System.Drawing.Point(10, 162);
            this.tpTitle.Margin = new System.Windows.Forms.Padding(0);
            this.tpTitle.Name = "tpTitle";
            this.tpTitle.RowCount = 1;
            this.tpTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpTitle.Size = new System.Drawing.Size(727, 32);
            this.tpTitle.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(551, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(173, 32);
            this.label4.TabIndex = 3;
            this.label4.Text = "操作";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(348, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(197, 32);
            this.label3.TabIndex = 2;
            this.label3.Text = "模板数量";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(148, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(194, 32);
            this.label2.TabIndex = 1;
            this.label2.Text = "打印机类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(139, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "打印机名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.Transparent;
            this.tpCate.SetColumnSpan(this.skinLine1, 5);
            this.skinLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinLine1.LineColor = System.Drawing.Color.Black;
            this.skinLine1.LineHeight = 2;
            this.skinLine1.Location = new System.Drawing.Point(10, 155);
            this.skinLine1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(727, 4);
            this.skinLine1.TabIndex = 25;
            this.skinLine1.TabStop = false;
            this.skinLine1.Text = "skinLine1";
            // 
            // cbIsLabel
            // 
            this.cbIsLabel.AutoSize = true;
            this.cbIsLabel.Data = null;
            this.cbIsLabel.Location = new System.Drawing.Point(513, 79);
            this.cbIsLabel.Name = "cbIsLabel";
            this.cbIsLabel.Padding = new System.Windows.Forms.Padding(12, 8, 0, 8);
            this.cbIsLabel.Size = new System.Drawing.Size(96, 32);
            this.cbIsLabel.TabIndex = 6;
            this.cbIsLabel.Text = "标签打印机";
            this.cbIsLabel.UseVisualStyleBackColor = true;
            this.cbIsLabel.Visible = false;
            // 
            // PrintCateSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tpCate);
            this.Name = "PrintCateSettingPanel";
            this.Size = new System.Drawing.Size(747, 523);
            this.tpCate.ResumeLayout(false);
            this.tpCate.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tpTitle.ResumeLayout(false);
            this.tpTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tpCate;
        private System.Windows.Forms.Label lbRate;
        private System.Windows.Forms.Label lbPrinter;
        private CashierNew.application.view.widget.MxCombobox cbPrinter;
        private CashierNew.application.view.widget.MxCombobox cbRate;
        private CashierNew.application.view.widget.EditText etIP;
        private System.Windows.Forms.Label lbType;
        private CashierNew.application.view.widget.MxCombobox cbAccount;
        private System.Windows.Forms.Label lbPrinterName;
        private System.Windows.Forms.Label lbCate;
        private CashierNew.application.view.widget.MxCombobox cbPrinterType;
        private System.Windows.Forms.Label lbAccount;
        private CashierNew.application.view.widget.EditText etPrinterName;
        private System.Windows.Forms.Label lbIp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private widget.MxRadioButton rbOpen;
        private widget.MxRadioButton rbClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private widget.MxButton btnTest;
        private widget.MxButton btnAdd;
        private System.Windows.Forms.TableLayoutPanel tpTitle;
        private CCWin.SkinControl.SkinLine skinLine2;
        private CCWin.SkinControl.SkinLine skinLine1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private widget.MxListView<model.data.PrinterCateData> listView = new widget.MxListView<model.data.PrinterCateData>();
        private widget.MxCheckBox cbIsLabel;
    }
}
