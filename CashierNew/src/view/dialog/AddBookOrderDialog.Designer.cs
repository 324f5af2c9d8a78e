namespace CashierNew.application.view.dialog
{
    partial class AddBookOrderDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scrollPanel1 = new CashierNew.application.view.widget.ScrollPanel();
            this.tp = new CashierNew.application.view.widget.TableLayoutScrollPanel();
            this.etRemark = new CashierNew.application.view.widget.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.etNickName = new CashierNew.application.view.widget.EditText();
            this.etCount = new CashierNew.application.view.widget.EditText();
            this.panel1 = new System.Windows.Forms.Panel();
            this.etPeopleNum = new CashierNew.application.view.widget.EditText();
            this.label6 = new System.Windows.Forms.Label();
            this.etPhone = new CashierNew.application.view.widget.EditText();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnChooseService = new CashierNew.application.view.widget.MxButton();
            this.etService = new CashierNew.application.view.widget.EditText();
            this.tpTime = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.cbDate = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.cbTime = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.fl = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnConfirm = new CashierNew.application.view.widget.MxButton();
            this.scrollPanel1.SuspendLayout();
            this.tp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tpTime.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollPanel1
            // 
            this.scrollPanel1.AutoScroll = true;
            this.scrollPanel1.Controls.Add(this.tp);
            this.scrollPanel1.Location = new System.Drawing.Point(14, 44);
            this.scrollPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 35);
            this.scrollPanel1.Name = "scrollPanel1";
            this.scrollPanel1.Size = new System.Drawing.Size(404, 302);
            this.scrollPanel1.TabIndex = 13;
            // 
            // tp
            // 
            this.tp.AutoScroll = true;
            this.tp.AutoSize = true;
            this.tp.ColumnCount = 3;
            this.tp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tp.Controls.Add(this.etRemark, 2, 6);
            this.tp.Controls.Add(this.label5, 1, 6);
            this.tp.Controls.Add(this.label12, 0, 4);
            this.tp.Controls.Add(this.label11, 0, 3);
            this.tp.Controls.Add(this.label10, 0, 2);
            this.tp.Controls.Add(this.label9, 0, 1);
            this.tp.Controls.Add(this.label4, 1, 3);
            this.tp.Controls.Add(this.label3, 1, 2);
            this.tp.Controls.Add(this.label2, 1, 1);
            this.tp.Controls.Add(this.label1, 1, 0);
            this.tp.Controls.Add(this.etNickName, 2, 1);
            this.tp.Controls.Add(this.etCount, 2, 3);
            this.tp.Controls.Add(this.panel1, 2, 0);
            this.tp.Controls.Add(this.panel2, 2, 2);
            this.tp.Controls.Add(this.tpTime, 1, 4);
            this.tp.Controls.Add(this.label8, 0, 0);
            this.tp.Controls.Add(this.fl, 0, 5);
            this.tp.Dock = System.Windows.Forms.DockStyle.Top;
            this.tp.Location = new System.Drawing.Point(0, 0);
            this.tp.Margin = new System.Windows.Forms.Padding(0);
            this.tp.Name = "tp";
            this.tp.RowCount = 7;
            this.tp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tp.Size = new System.Drawing.Size(387, 307);
            this.tp.TabIndex = 3;
            // 
            // etRemark
            // 
            this.etRemark.Data = null;
            this.etRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etRemark.GotFocus = null;
            this.etRemark.HintText = "请输入备注";
            this.etRemark.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.etRemark.IsDrawBorder = true;
            this.etRemark.IsFocusSelect = false;
            this.etRemark.Location = new System.Drawing.Point(82, 198);
            this.etRemark.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.etRemark.MaxLength = 15;
            this.etRemark.Name = "etRemark";
            this.etRemark.Padding = new System.Windows.Forms.Padding(3);
            this.etRemark.Size = new System.Drawing.Size(305, 106);
            this.etRemark.TabIndex = 99;
            this.etRemark.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etRemark.TextChangeListener = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(14, 195);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label5.Size = new System.Drawing.Size(65, 112);
            this.label5.TabIndex = 21;
            this.label5.Text = "备    注：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(0, 156);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 39);
            this.label12.TabIndex = 19;
            this.label12.Text = "*";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(0, 117);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 39);
            this.label11.TabIndex = 18;
            this.label11.Text = "*";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(0, 78);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 39);
            this.label10.TabIndex = 17;
            this.label10.Text = "*";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(0, 39);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 39);
            this.label9.TabIndex = 16;
            this.label9.Text = "*";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(14, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 39);
            this.label4.TabIndex = 3;
            this.label4.Text = "项目数量：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(14, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 39);
            this.label3.TabIndex = 2;
            this.label3.Text = "服务项目：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(14, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 39);
            this.label2.TabIndex = 1;
            this.label2.Text = "到 店 人：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(14, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 39);
            this.label1.TabIndex = 0;
            this.label1.Text = "手机号码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etNickName
            // 
            this.etNickName.Data = null;
            this.etNickName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etNickName.GotFocus = null;
            this.etNickName.HintText = "请输入到店人姓名";
            this.etNickName.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.etNickName.IsDrawBorder = true;
            this.etNickName.IsFocusSelect = false;
            this.etNickName.Location = new System.Drawing.Point(82, 42);
            this.etNickName.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.etNickName.MaxLength = 15;
            this.etNickName.Name = "etNickName";
            this.etNickName.Padding = new System.Windows.Forms.Padding(3);
            this.etNickName.Size = new System.Drawing.Size(305, 33);
            this.etNickName.TabIndex = 2;
            this.etNickName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etNickName.TextChangeListener = null;
            // 
            // etCount
            // 
            this.etCount.Data = null;
            this.etCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etCount.GotFocus = null;
            this.etCount.HintText = "请输入服务项目数量";
            this.etCount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Number;
            this.etCount.IsDrawBorder = true;
            this.etCount.IsFocusSelect = false;
            this.etCount.Location = new System.Drawing.Point(82, 120);
            this.etCount.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.etCount.MaxLength = 3;
            this.etCount.Name = "etCount";
            this.etCount.Padding = new System.Windows.Forms.Padding(3);
            this.etCount.Size = new System.Drawing.Size(305, 33);
            this.etCount.TabIndex = 4;
            this.etCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etCount.TextChangeListener = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.etPeopleNum);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.etPhone);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(82, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel1.Size = new System.Drawing.Size(305, 36);
            this.panel1.TabIndex = 0;
            // 
            // etPeopleNum
            // 
            this.etPeopleNum.Data = null;
            this.etPeopleNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etPeopleNum.GotFocus = null;
            this.etPeopleNum.HintText = "请输入到店人数";
            this.etPeopleNum.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Number;
            this.etPeopleNum.IsDrawBorder = true;
            this.etPeopleNum.IsFocusSelect = false;
            this.etPeopleNum.Location = new System.Drawing.Point(222, 3);
            this.etPeopleNum.Margin = new System.Windows.Forms.Padding(0);
            this.etPeopleNum.MaxLength = 3;
            this.etPeopleNum.Name = "etPeopleNum";
            this.etPeopleNum.Padding = new System.Windows.Forms.Padding(3);
            this.etPeopleNum.Size = new System.Drawing.Size(83, 30);
            this.etPeopleNum.TabIndex = 1;
            this.etPeopleNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etPeopleNum.TextChangeListener = null;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(150, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 30);
            this.label6.TabIndex = 1;
            this.label6.Text = "到店人数：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etPhone
            // 
            this.etPhone.Data = null;
            this.etPhone.Dock = System.Windows.Forms.DockStyle.Left;
            this.etPhone.GotFocus = null;
            this.etPhone.HintText = "请输入手机号码";
            this.etPhone.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Number;
            this.etPhone.IsDrawBorder = true;
            this.etPhone.IsFocusSelect = false;
            this.etPhone.Location = new System.Drawing.Point(0, 3);
            this.etPhone.Margin = new System.Windows.Forms.Padding(0);
            this.etPhone.MaxLength = 15;
            this.etPhone.Name = "etPhone";
            this.etPhone.Padding = new System.Windows.Forms.Padding(3);
            this.etPhone.Size = new System.Drawing.Size(150, 30);
            this.etPhone.TabIndex = 0;
            this.etPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etPhone.TextChangeListener = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnChooseService);
            this.panel2.Controls.Add(this.etService);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(82, 81);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel2.Size = new System.Drawing.Size(305, 36);
            this.panel2.TabIndex = 3;
            this.panel2.TabStop = true;
            // 
            // btnChooseService
            // 
            this.btnChooseService.BackColor = System.Drawing.Color.Transparent;
            this.btnChooseService.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnChooseService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChooseService.DownBack = null;
            this.btnChooseService.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnChooseService.IsDrawGlass = false;
            this.btnChooseService.IsLimit = false;
            this.btnChooseService.Location = new System.Drawing.Point(225, 3);
            this.btnChooseService.MouseBack = null;
            this.btnChooseService.Name = "btnChooseService";
            this.btnChooseService.NormlBack = null;
            this.btnChooseService.PressForeColor = System.Drawing.Color.Empty;
            this.btnChooseService.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnChooseService.Selectable = true;
            this.btnChooseService.Size = new System.Drawing.Size(80, 30);
            this.btnChooseService.TabIndex = 1;
            this.btnChooseService.Text = "选择项目";
            this.btnChooseService.UseVisualStyleBackColor = false;
            this.btnChooseService.Click += new System.EventHandler(this.btnChooseService_Click);
            // 
            // etService
            // 
            this.etService.Data = null;
            this.etService.Dock = System.Windows.Forms.DockStyle.Left;
            this.etService.Enabled = false;
            this.etService.GotFocus = null;
            this.etService.HintText = "请选择服务项目";
            this.etService.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.etService.IsDrawBorder = true;
            this.etService.IsFocusSelect = false;
            this.etService.Location = new System.Drawing.Point(0, 3);
            this.etService.Margin = new System.Windows.Forms.Padding(0);
            this.etService.MaxLength = 32767;
            this.etService.Name = "etService";
            this.etService.Padding = new System.Windows.Forms.Padding(3);
            this.etService.Size = new System.Drawing.Size(225, 30);
            this.etService.TabIndex = 0;
            this.etService.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etService.TextChangeListener = null;
            // 
            // tpTime
            // 
            this.tpTime.ColumnCount = 3;
            this.tp.SetColumnSpan(this.tpTime, 2);
            this.tpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpTime.Controls.Add(this.label7, 0, 0);
            this.tpTime.Controls.Add(this.cbDate, 1, 0);
            this.tpTime.Controls.Add(this.cbTime, 2, 0);
            this.tpTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpTime.Location = new System.Drawing.Point(11, 159);
            this.tpTime.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tpTime.Name = "tpTime";
            this.tpTime.RowCount = 1;
            this.tpTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpTime.Size = new System.Drawing.Size(376, 33);
            this.tpTime.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 33);
            this.label7.TabIndex = 4;
            this.label7.Text = "到店时间：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbDate
            // 
            this.cbDate.BackColor = System.Drawing.Color.White;
            this.cbDate.Data = null;
            this.cbDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDate.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbDate.FormattingEnabled = true;
            this.cbDate.Location = new System.Drawing.Point(71, 3);
            this.cbDate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cbDate.Name = "cbDate";
            this.cbDate.Size = new System.Drawing.Size(152, 26);
            this.cbDate.TabIndex = 5;
            // 
            // cbTime
            // 
            this.cbTime.BackColor = System.Drawing.Color.White;
            this.cbTime.Data = null;
            this.cbTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTime.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbTime.FormattingEnabled = true;
            this.cbTime.Location = new System.Drawing.Point(233, 3);
            this.cbTime.Margin = new System.Windows.Forms.Padding(10, 3, 0, 0);
            this.cbTime.Name = "cbTime";
            this.cbTime.Size = new System.Drawing.Size(143, 27);
            this.cbTime.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 39);
            this.label8.TabIndex = 15;
            this.label8.Text = "*";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fl
            // 
            this.fl.AutoSize = true;
            this.tp.SetColumnSpan(this.fl, 3);
            this.fl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fl.Location = new System.Drawing.Point(0, 195);
            this.fl.Margin = new System.Windows.Forms.Padding(0);
            this.fl.Name = "fl";
            this.fl.Size = new System.Drawing.Size(387, 1);
            this.fl.TabIndex = 20;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnConfirm);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(14, 346);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(135, 0, 135, 0);
            this.panel3.Size = new System.Drawing.Size(404, 35);
            this.panel3.TabIndex = 14;
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.Transparent;
            this.btnConfirm.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnConfirm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnConfirm.DownBack = null;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnConfirm.IsDrawGlass = false;
            this.btnConfirm.IsLimit = false;
            this.btnConfirm.Location = new System.Drawing.Point(135, 5);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirm.MouseBack = null;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.NormlBack = null;
            this.btnConfirm.PressForeColor = System.Drawing.Color.Empty;
            this.btnConfirm.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnConfirm.Selectable = false;
            this.btnConfirm.Size = new System.Drawing.Size(134, 30);
            this.btnConfirm.TabIndex = 13;
            this.btnConfirm.Text = "确定(Enter)";
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // AddBookOrderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 395);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.scrollPanel1);
            this.Name = "AddBookOrderDialog";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "新增预约";
            this.scrollPanel1.ResumeLayout(false);
            this.scrollPanel1.PerformLayout();
            this.tp.ResumeLayout(false);
            this.tp.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tpTime.ResumeLayout(false);
            this.tpTime.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CashierNew.application.view.widget.ScrollPanel scrollPanel1;
        private CashierNew.application.view.widget.TableLayoutScrollPanel tp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CashierNew.application.view.widget.EditText etNickName;
        private CashierNew.application.view.widget.EditText etCount;
        private System.Windows.Forms.Panel panel1;
        private CashierNew.application.view.widget.EditText etPeopleNum;
        private System.Windows.Forms.Label label6;
        private CashierNew.application.view.widget.EditText etPhone;
        private System.Windows.Forms.Panel panel2;
        private CashierNew.application.view.widget.MxButton btnChooseService;
        private CashierNew.application.view.widget.EditText etService;
        private System.Windows.Forms.TableLayoutPanel tpTime;
        private System.Windows.Forms.Label label7;
        private CashierNew.application.view.widget.MxCombobox cbDate;
        private CashierNew.application.view.widget.MxCombobox cbTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.FlowLayoutPanel fl;
        private CashierNew.application.view.widget.EditText etRemark;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private CashierNew.application.view.widget.MxButton btnConfirm;
    }
}
