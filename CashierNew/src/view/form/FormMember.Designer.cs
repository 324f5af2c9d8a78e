namespace CashierNew.application.view.form
{
    partial class FormMember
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.amountTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.btnMenu = new System.Windows.Forms.PictureBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.etInput = new CashierNew.application.view.widget.EditText();
            this.btnQuery = new CashierNew.application.view.widget.MxButton();
            this.memberInfoPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbLevelName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.imgLogo = new CashierNew.application.view.widget.CirclePictureBox();
            this.lbNickname = new System.Windows.Forms.Label();
            this.lbCellphone = new System.Windows.Forms.Label();
            this.lbSex = new CashierNew.application.view.widget.EllipseBorderLabel(this.components);
            this.lbMemberStatusText = new CashierNew.application.view.widget.EllipseBorderLabel(this.components);
            this.lbRemainAmount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbBirthday = new System.Windows.Forms.Label();
            this.lbElectronicCard = new System.Windows.Forms.Label();
            this.lbCardNumber = new System.Windows.Forms.Label();
            this.lbLevelValidTime = new System.Windows.Forms.Label();
            this.lbEntityCardNumber = new System.Windows.Forms.Label();
            this.lbMemberEntityStatusText = new System.Windows.Forms.Label();
            this.lbRemark = new System.Windows.Forms.Label();
            this.lbRemainPoint = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMore = new CashierNew.application.view.widget.MxButton();
            this.btnClearMember = new CashierNew.application.view.widget.MxButton();
            this.btnRecharge = new CashierNew.application.view.widget.MxButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.etAmount = new CashierNew.application.view.widget.EditText();
            this.etUndiscountAmount = new CashierNew.application.view.widget.EditText();
            this.btnRemark = new CashierNew.application.view.widget.MxButton();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lbIncomeAmount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbCouponAmount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbCardAmount_ = new System.Windows.Forms.Label();
            this.lbDiscountAmount = new System.Windows.Forms.Label();
            this.lbCardAmount = new System.Windows.Forms.Label();
            this.lbDiscount = new System.Windows.Forms.Label();
            this.pointPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkUsePoint = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.cbPoint = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.label23 = new System.Windows.Forms.Label();
            this.lbPointAmount = new System.Windows.Forms.Label();
            this.cardCouponView = new CashierNew.application.view.widget.MxDataGridView(this.components);
            this.btnPay = new CashierNew.application.view.widget.MxButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tabWxPay = new CashierNew.application.view.widget.TabButtonPayType();
            this.tabAlipay = new CashierNew.application.view.widget.TabButtonPayType();
            this.tabMemberPay = new CashierNew.application.view.widget.TabButtonPayType();
            this.tabUnionPay = new CashierNew.application.view.widget.TabButtonPayType();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMenu)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.memberInfoPanel.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.pointPanel.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel8, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(530, 540);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnClose, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnMenu, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbTitle, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(524, 36);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Image = global::CashierNew.Properties.Resources.bar_close_gray_icon;
            this.btnClose.Location = new System.Drawing.Point(484, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 36);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 5;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.Image = global::CashierNew.Properties.Resources.bar_meun_gray_icon;
            this.btnMenu.Location = new System.Drawing.Point(444, 0);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(40, 36);
            this.btnMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnMenu.TabIndex = 4;
            this.btnMenu.TabStop = false;
            this.btnMenu.Click += new System.EventHandler(this.menu_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbTitle.Location = new System.Drawing.Point(10, 1);
            this.lbTitle.Margin = new System.Windows.Forms.Padding(10, 1, 3, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(431, 35);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "查找会员";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.memberInfoPanel, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 45);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 10, 5, 10);
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(248, 492);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel4, 3);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.etInput, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnQuery, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(231, 32);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // etInput
            // 
            this.etInput.Data = null;
            this.etInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etInput.GotFocus = null;
            this.etInput.HintText = "手机号/会员卡号/实体卡";
            this.etInput.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Normal;
            this.etInput.IsDrawBorder = true;
            this.etInput.IsFocusSelect = true;
            this.etInput.IsReport = false;
            this.etInput.Location = new System.Drawing.Point(0, 0);
            this.etInput.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.etInput.MaxLength = 80;
            this.etInput.Name = "etInput";
            this.etInput.Size = new System.Drawing.Size(148, 32);
            this.etInput.TabIndex = 0;
            this.etInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etInput.TextChangeListener = null;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnQuery.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQuery.DownBack = null;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnQuery.IsDrawGlass = false;
            this.btnQuery.IsLimit = false;
            this.btnQuery.Location = new System.Drawing.Point(151, 0);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuery.MouseBack = null;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.NormlBack = null;
            this.btnQuery.PressForeColor = System.Drawing.Color.Empty;
            this.btnQuery.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnQuery.Selectable = true;
            this.btnQuery.Size = new System.Drawing.Size(80, 32);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "查询(Ent)";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // memberInfoPanel
            // 
            this.memberInfoPanel.ColumnCount = 2;
            this.tableLayoutPanel3.SetColumnSpan(this.memberInfoPanel, 3);
            this.memberInfoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56F));
            this.memberInfoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.memberInfoPanel.Controls.Add(this.lbLevelName, 1, 3);
            this.memberInfoPanel.Controls.Add(this.label2, 0, 3);
            this.memberInfoPanel.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.memberInfoPanel.Controls.Add(this.lbRemainAmount, 0, 1);
            this.memberInfoPanel.Controls.Add(this.label6, 0, 2);
            this.memberInfoPanel.Controls.Add(this.label7, 1, 2);
            this.memberInfoPanel.Controls.Add(this.label10, 0, 4);
            this.memberInfoPanel.Controls.Add(this.label11, 0, 5);
            this.memberInfoPanel.Controls.Add(this.label12, 0, 6);
            this.memberInfoPanel.Controls.Add(this.label13, 0, 7);
            this.memberInfoPanel.Controls.Add(this.label14, 0, 8);
            this.memberInfoPanel.Controls.Add(this.label15, 0, 9);
            this.memberInfoPanel.Controls.Add(this.label18, 0, 10);
            this.memberInfoPanel.Controls.Add(this.lbBirthday, 1, 4);
            this.memberInfoPanel.Controls.Add(this.lbElectronicCard, 1, 5);
            this.memberInfoPanel.Controls.Add(this.lbCardNumber, 1, 6);
            this.memberInfoPanel.Controls.Add(this.lbLevelValidTime, 1, 7);
            this.memberInfoPanel.Controls.Add(this.lbEntityCardNumber, 1, 8);
            this.memberInfoPanel.Controls.Add(this.lbMemberEntityStatusText, 1, 9);
            this.memberInfoPanel.Controls.Add(this.lbRemark, 1, 10);
            this.memberInfoPanel.Controls.Add(this.lbRemainPoint, 1, 1);
            this.memberInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memberInfoPanel.Location = new System.Drawing.Point(10, 52);
            this.memberInfoPanel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.memberInfoPanel.Name = "memberInfoPanel";
            this.memberInfoPanel.Padding = new System.Windows.Forms.Padding(5);
            this.memberInfoPanel.RowCount = 12;
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.memberInfoPanel.Size = new System.Drawing.Size(231, 370);
            this.memberInfoPanel.TabIndex = 5;
            // 
            // lbLevelName
            // 
            this.lbLevelName.AutoEllipsis = true;
            this.lbLevelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLevelName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbLevelName.Location = new System.Drawing.Point(128, 111);
            this.lbLevelName.Margin = new System.Windows.Forms.Padding(0);
            this.lbLevelName.Name = "lbLevelName";
            this.lbLevelName.Size = new System.Drawing.Size(98, 20);
            this.lbLevelName.TabIndex = 30;
            this.lbLevelName.Text = "--";
            this.lbLevelName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.Location = new System.Drawing.Point(5, 111);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 20);
            this.label2.TabIndex = 29;
            this.label2.Text = "会员等级：";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 4;
            this.memberInfoPanel.SetColumnSpan(this.tableLayoutPanel6, 2);
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.imgLogo, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lbNickname, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lbCellphone, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.lbSex, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.lbMemberStatusText, 3, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(215, 40);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // imgLogo
            // 
            this.imgLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgLogo.ErrorImage = global::CashierNew.Properties.Resources.set_pic_gray_bg;
            this.imgLogo.Image = global::CashierNew.Properties.Resources.no_header_gray_icon;
            this.imgLogo.InitialImage = global::CashierNew.Properties.Resources.set_pic_gray_bg;
            this.imgLogo.Location = new System.Drawing.Point(0, 0);
            this.imgLogo.Margin = new System.Windows.Forms.Padding(0);
            this.imgLogo.Name = "imgLogo";
            this.tableLayoutPanel6.SetRowSpan(this.imgLogo, 2);
            this.imgLogo.Size = new System.Drawing.Size(40, 40);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgLogo.TabIndex = 5;
            this.imgLogo.TabStop = false;
            // 
            // lbNickname
            // 
            this.lbNickname.AutoEllipsis = true;
            this.lbNickname.AutoSize = true;
            this.tableLayoutPanel6.SetColumnSpan(this.lbNickname, 3);
            this.lbNickname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNickname.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbNickname.Location = new System.Drawing.Point(40, 0);
            this.lbNickname.Margin = new System.Windows.Forms.Padding(0);
            this.lbNickname.MaximumSize = new System.Drawing.Size(0, 20);
            this.lbNickname.Name = "lbNickname";
            this.lbNickname.Size = new System.Drawing.Size(175, 20);
            this.lbNickname.TabIndex = 1;
            this.lbNickname.Text = "--";
            this.lbNickname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCellphone
            // 
            this.lbCellphone.AutoSize = true;
            this.lbCellphone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCellphone.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbCellphone.Location = new System.Drawing.Point(40, 20);
            this.lbCellphone.Margin = new System.Windows.Forms.Padding(0);
            this.lbCellphone.Name = "lbCellphone";
            this.lbCellphone.Size = new System.Drawing.Size(104, 20);
            this.lbCellphone.TabIndex = 2;
            this.lbCellphone.Text = "--";
            this.lbCellphone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSex
            // 
            this.lbSex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbSex.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbSex.ForeColor = System.Drawing.Color.FromArgb(20, 123, 209);
            this.lbSex.Location = new System.Drawing.Point(144, 24);
            this.lbSex.MainColor = System.Drawing.Color.FromArgb(20, 123, 209);
            this.lbSex.Margin = new System.Windows.Forms.Padding(0);
            this.lbSex.Name = "lbSex";
            this.lbSex.Size = new System.Drawing.Size(24, 16);
            this.lbSex.TabIndex = 3;
            this.lbSex.Text = "男";
            this.lbSex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMemberStatusText
            // 
            this.lbMemberStatusText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbMemberStatusText.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbMemberStatusText.ForeColor = System.Drawing.Color.FromArgb(20, 123, 209);
            this.lbMemberStatusText.Location = new System.Drawing.Point(171, 24);
            this.lbMemberStatusText.MainColor = System.Drawing.Color.FromArgb(20, 123, 209);
            this.lbMemberStatusText.Name = "lbMemberStatusText";
            this.lbMemberStatusText.Size = new System.Drawing.Size(41, 16);
            this.lbMemberStatusText.TabIndex = 4;
            this.lbMemberStatusText.Text = "未激活";
            this.lbMemberStatusText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRemainAmount
            // 
            this.lbRemainAmount.AutoSize = true;
            this.lbRemainAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRemainAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbRemainAmount.Location = new System.Drawing.Point(5, 61);
            this.lbRemainAmount.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbRemainAmount.Name = "lbRemainAmount";
            this.lbRemainAmount.Size = new System.Drawing.Size(123, 20);
            this.lbRemainAmount.TabIndex = 3;
            this.lbRemainAmount.Text = "--";
            this.lbRemainAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label6.Location = new System.Drawing.Point(5, 81);
            this.label6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 20);
            this.label6.TabIndex = 5;
            this.label6.Text = "余额";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.Location = new System.Drawing.Point(128, 81);
            this.label7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 20);
            this.label7.TabIndex = 6;
            this.label7.Text = "积分";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label10.Location = new System.Drawing.Point(5, 131);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 20);
            this.label10.TabIndex = 9;
            this.label10.Text = "生日：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label11.Location = new System.Drawing.Point(5, 151);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(123, 20);
            this.label11.TabIndex = 10;
            this.label11.Text = "电子卡：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label12.Location = new System.Drawing.Point(5, 171);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(123, 20);
            this.label12.TabIndex = 11;
            this.label12.Text = "会员卡号：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label13.Location = new System.Drawing.Point(5, 191);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(123, 20);
            this.label13.TabIndex = 12;
            this.label13.Text = "会员等级有效期：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label14.Location = new System.Drawing.Point(5, 211);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(123, 20);
            this.label14.TabIndex = 13;
            this.label14.Text = "实体卡ID：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label15.Location = new System.Drawing.Point(5, 231);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(123, 20);
            this.label15.TabIndex = 14;
            this.label15.Text = "实体卡状态：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label18.Location = new System.Drawing.Point(5, 251);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(123, 20);
            this.label18.TabIndex = 17;
            this.label18.Text = "备注：";
            // 
            // lbBirthday
            // 
            this.lbBirthday.AutoSize = true;
            this.lbBirthday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBirthday.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbBirthday.Location = new System.Drawing.Point(128, 131);
            this.lbBirthday.Margin = new System.Windows.Forms.Padding(0);
            this.lbBirthday.Name = "lbBirthday";
            this.lbBirthday.Size = new System.Drawing.Size(98, 20);
            this.lbBirthday.TabIndex = 20;
            this.lbBirthday.Text = "--";
            this.lbBirthday.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbElectronicCard
            // 
            this.lbElectronicCard.AutoSize = true;
            this.lbElectronicCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbElectronicCard.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbElectronicCard.Location = new System.Drawing.Point(128, 151);
            this.lbElectronicCard.Margin = new System.Windows.Forms.Padding(0);
            this.lbElectronicCard.Name = "lbElectronicCard";
            this.lbElectronicCard.Size = new System.Drawing.Size(98, 20);
            this.lbElectronicCard.TabIndex = 21;
            this.lbElectronicCard.Text = "--";
            this.lbElectronicCard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbCardNumber
            // 
            this.lbCardNumber.AutoSize = true;
            this.lbCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCardNumber.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbCardNumber.Location = new System.Drawing.Point(128, 171);
            this.lbCardNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lbCardNumber.Name = "lbCardNumber";
            this.lbCardNumber.Size = new System.Drawing.Size(98, 20);
            this.lbCardNumber.TabIndex = 22;
            this.lbCardNumber.Text = "--";
            this.lbCardNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbLevelValidTime
            // 
            this.lbLevelValidTime.AutoSize = true;
            this.lbLevelValidTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLevelValidTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbLevelValidTime.Location = new System.Drawing.Point(128, 191);
            this.lbLevelValidTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbLevelValidTime.Name = "lbLevelValidTime";
            this.lbLevelValidTime.Size = new System.Drawing.Size(98, 20);
            this.lbLevelValidTime.TabIndex = 23;
            this.lbLevelValidTime.Text = "--";
            this.lbLevelValidTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbEntityCardNumber
            // 
            this.lbEntityCardNumber.AutoEllipsis = true;
            this.lbEntityCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbEntityCardNumber.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbEntityCardNumber.Location = new System.Drawing.Point(128, 211);
            this.lbEntityCardNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lbEntityCardNumber.Name = "lbEntityCardNumber";
            this.lbEntityCardNumber.Size = new System.Drawing.Size(98, 20);
            this.lbEntityCardNumber.TabIndex = 24;
            this.lbEntityCardNumber.Text = "--";
            this.lbEntityCardNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbMemberEntityStatusText
            // 
            this.lbMemberEntityStatusText.AutoSize = true;
            this.lbMemberEntityStatusText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMemberEntityStatusText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbMemberEntityStatusText.Location = new System.Drawing.Point(128, 231);
            this.lbMemberEntityStatusText.Margin = new System.Windows.Forms.Padding(0);
            this.lbMemberEntityStatusText.Name = "lbMemberEntityStatusText";
            this.lbMemberEntityStatusText.Size = new System.Drawing.Size(98, 20);
            this.lbMemberEntityStatusText.TabIndex = 25;
            this.lbMemberEntityStatusText.Text = "--";
            this.lbMemberEntityStatusText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbRemark
            // 
            this.lbRemark.AutoSize = true;
            this.lbRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbRemark.Location = new System.Drawing.Point(128, 251);
            this.lbRemark.Margin = new System.Windows.Forms.Padding(0);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(98, 20);
            this.lbRemark.TabIndex = 28;
            this.lbRemark.Text = "--";
            this.lbRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbRemainPoint
            // 
            this.lbRemainPoint.AutoSize = true;
            this.lbRemainPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRemainPoint.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbRemainPoint.Location = new System.Drawing.Point(128, 61);
            this.lbRemainPoint.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbRemainPoint.Name = "lbRemainPoint";
            this.lbRemainPoint.Size = new System.Drawing.Size(98, 20);
            this.lbRemainPoint.TabIndex = 31;
            this.lbRemainPoint.Text = "--";
            this.lbRemainPoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel7, 3);
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.Controls.Add(this.btnMore, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnClearMember, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnRecharge, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(10, 422);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(231, 60);
            this.tableLayoutPanel7.TabIndex = 6;
            // 
            // btnMore
            // 
            this.btnMore.BackColor = System.Drawing.Color.Transparent;
            this.btnMore.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMore.DownBack = null;
            this.btnMore.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnMore.IsDrawGlass = false;
            this.btnMore.IsLimit = false;
            this.btnMore.Location = new System.Drawing.Point(77, 10);
            this.btnMore.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.btnMore.MouseBack = null;
            this.btnMore.Name = "btnMore";
            this.btnMore.NormlBack = null;
            this.btnMore.PressForeColor = System.Drawing.Color.Empty;
            this.btnMore.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnMore.Selectable = true;
            this.btnMore.Size = new System.Drawing.Size(77, 50);
            this.btnMore.TabIndex = 6;
            this.btnMore.Text = "更多记录";
            this.btnMore.UseVisualStyleBackColor = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnClearMember
            // 
            this.btnClearMember.BackColor = System.Drawing.Color.Transparent;
            this.btnClearMember.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnClearMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearMember.DownBack = null;
            this.btnClearMember.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnClearMember.IsDrawGlass = false;
            this.btnClearMember.IsLimit = false;
            this.btnClearMember.Location = new System.Drawing.Point(159, 10);
            this.btnClearMember.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.btnClearMember.MouseBack = null;
            this.btnClearMember.Name = "btnClearMember";
            this.btnClearMember.NormlBack = null;
            this.btnClearMember.PressForeColor = System.Drawing.Color.Empty;
            this.btnClearMember.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnClearMember.Selectable = true;
            this.btnClearMember.Size = new System.Drawing.Size(72, 50);
            this.btnClearMember.TabIndex = 7;
            this.btnClearMember.Text = "清除会员";
            this.btnClearMember.UseVisualStyleBackColor = false;
            this.btnClearMember.Click += new System.EventHandler(this.btnClearMember_Click);
            // 
            // btnRecharge
            // 
            this.btnRecharge.BackColor = System.Drawing.Color.Transparent;
            this.btnRecharge.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnRecharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecharge.DownBack = null;
            this.btnRecharge.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnRecharge.IsDrawGlass = false;
            this.btnRecharge.IsLimit = false;
            this.btnRecharge.Location = new System.Drawing.Point(0, 10);
            this.btnRecharge.Margin = new System.Windows.Forms.Padding(0, 10, 5, 0);
            this.btnRecharge.MouseBack = null;
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.NormlBack = null;
            this.btnRecharge.PressForeColor = System.Drawing.Color.Empty;
            this.btnRecharge.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnRecharge.Selectable = true;
            this.btnRecharge.Size = new System.Drawing.Size(72, 50);
            this.btnRecharge.TabIndex = 5;
            this.btnRecharge.Text = "充值";
            this.btnRecharge.UseVisualStyleBackColor = false;
            this.btnRecharge.Click += new System.EventHandler(this.btnRecharge_Click);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel10, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.cardCouponView, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.btnPay, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(254, 42);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.Padding = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.tableLayoutPanel8.RowCount = 5;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(276, 498);
            this.tableLayoutPanel8.TabIndex = 2;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel8.SetColumnSpan(this.tableLayoutPanel9, 2);
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.label31, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.etAmount, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.etUndiscountAmount, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.btnRemark, 2, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 10);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(266, 74);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label30.Location = new System.Drawing.Point(0, 0);
            this.label30.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(107, 32);
            this.label30.TabIndex = 0;
            this.label30.Text = "应   收  金  额：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label31.Location = new System.Drawing.Point(0, 42);
            this.label31.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(107, 32);
            this.label31.TabIndex = 1;
            this.label31.Text = "不打折扣金额：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // etAmount
            // 
            this.etAmount.Data = null;
            this.etAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etAmount.GotFocus = null;
            this.etAmount.HintText = null;
            this.etAmount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.etAmount.IsDrawBorder = true;
            this.etAmount.IsFocusSelect = true;
            this.etAmount.IsReport = false;
            this.etAmount.Location = new System.Drawing.Point(107, 0);
            this.etAmount.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.etAmount.MaxLength = 9;
            this.etAmount.Name = "etAmount";
            this.etAmount.Size = new System.Drawing.Size(108, 32);
            this.etAmount.TabIndex = 2;
            this.etAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etAmount.TextChangeListener = null;
            // 
            // etUndiscountAmount
            // 
            this.etUndiscountAmount.Data = null;
            this.etUndiscountAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etUndiscountAmount.GotFocus = null;
            this.etUndiscountAmount.HintText = null;
            this.etUndiscountAmount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.etUndiscountAmount.IsDrawBorder = true;
            this.etUndiscountAmount.IsFocusSelect = true;
            this.etUndiscountAmount.IsReport = false;
            this.etUndiscountAmount.Location = new System.Drawing.Point(107, 42);
            this.etUndiscountAmount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.etUndiscountAmount.MaxLength = 9;
            this.etUndiscountAmount.Name = "etUndiscountAmount";
            this.etUndiscountAmount.Size = new System.Drawing.Size(108, 32);
            this.etUndiscountAmount.TabIndex = 3;
            this.etUndiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etUndiscountAmount.TextChangeListener = null;
            // 
            // btnRemark
            // 
            this.btnRemark.BackColor = System.Drawing.Color.Transparent;
            this.btnRemark.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRemark.DownBack = null;
            this.btnRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnRemark.Image = global::CashierNew.Properties.Resources.num_keyboard_add_icon;
            this.btnRemark.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemark.IsDrawGlass = false;
            this.btnRemark.IsLimit = false;
            this.btnRemark.Location = new System.Drawing.Point(220, 0);
            this.btnRemark.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnRemark.MouseBack = null;
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.NormlBack = null;
            this.btnRemark.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnRemark.PressForeColor = System.Drawing.Color.Empty;
            this.btnRemark.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.tableLayoutPanel9.SetRowSpan(this.btnRemark, 2);
            this.btnRemark.Selectable = true;
            this.btnRemark.Size = new System.Drawing.Size(46, 74);
            this.btnRemark.TabIndex = 4;
            this.btnRemark.Text = "备注";
            this.btnRemark.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemark.UseVisualStyleBackColor = false;
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel8.SetColumnSpan(this.tableLayoutPanel10, 2);
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.lbIncomeAmount, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.lbCouponAmount, 2, 1);
            this.tableLayoutPanel10.Controls.Add(this.label9, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.lbCardAmount_, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.lbDiscountAmount, 2, 3);
            this.tableLayoutPanel10.Controls.Add(this.lbCardAmount, 2, 4);
            this.tableLayoutPanel10.Controls.Add(this.lbDiscount, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.pointPanel, 0, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 156);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 5;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.Size = new System.Drawing.Size(266, 132);
            this.tableLayoutPanel10.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.tableLayoutPanel10.SetColumnSpan(this.label3, 2);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.Location = new System.Drawing.Point(0, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "实收金额：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIncomeAmount
            // 
            this.lbIncomeAmount.AutoSize = true;
            this.lbIncomeAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIncomeAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbIncomeAmount.Location = new System.Drawing.Point(122, 5);
            this.lbIncomeAmount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbIncomeAmount.Name = "lbIncomeAmount";
            this.lbIncomeAmount.Size = new System.Drawing.Size(144, 20);
            this.lbIncomeAmount.TabIndex = 1;
            this.lbIncomeAmount.Text = "0.00";
            this.lbIncomeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.tableLayoutPanel10.SetColumnSpan(this.label5, 2);
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label5.Location = new System.Drawing.Point(0, 30);
            this.label5.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "优惠总额：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCouponAmount
            // 
            this.lbCouponAmount.AutoSize = true;
            this.lbCouponAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCouponAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbCouponAmount.Location = new System.Drawing.Point(122, 30);
            this.lbCouponAmount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbCouponAmount.Name = "lbCouponAmount";
            this.lbCouponAmount.Size = new System.Drawing.Size(144, 20);
            this.lbCouponAmount.TabIndex = 3;
            this.lbCouponAmount.Text = "0.00";
            this.lbCouponAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label9.Location = new System.Drawing.Point(0, 87);
            this.label9.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 20);
            this.label9.TabIndex = 4;
            this.label9.Text = "会员折扣";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCardAmount_
            // 
            this.lbCardAmount_.AutoSize = true;
            this.tableLayoutPanel10.SetColumnSpan(this.lbCardAmount_, 2);
            this.lbCardAmount_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCardAmount_.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbCardAmount_.Location = new System.Drawing.Point(0, 112);
            this.lbCardAmount_.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbCardAmount_.Name = "lbCardAmount_";
            this.lbCardAmount_.Size = new System.Drawing.Size(122, 20);
            this.lbCardAmount_.TabIndex = 5;
            this.lbCardAmount_.Text = "可用优惠券：";
            this.lbCardAmount_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDiscountAmount
            // 
            this.lbDiscountAmount.AutoSize = true;
            this.lbDiscountAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDiscountAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbDiscountAmount.Location = new System.Drawing.Point(122, 87);
            this.lbDiscountAmount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbDiscountAmount.Name = "lbDiscountAmount";
            this.lbDiscountAmount.Size = new System.Drawing.Size(144, 20);
            this.lbDiscountAmount.TabIndex = 6;
            this.lbDiscountAmount.Text = "0.00";
            this.lbDiscountAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCardAmount
            // 
            this.lbCardAmount.AutoSize = true;
            this.lbCardAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCardAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbCardAmount.Location = new System.Drawing.Point(122, 112);
            this.lbCardAmount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbCardAmount.Name = "lbCardAmount";
            this.lbCardAmount.Size = new System.Drawing.Size(144, 20);
            this.lbCardAmount.TabIndex = 7;
            this.lbCardAmount.Text = "0.00";
            this.lbCardAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDiscount
            // 
            this.lbDiscount.AutoSize = true;
            this.lbDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDiscount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbDiscount.Location = new System.Drawing.Point(65, 87);
            this.lbDiscount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbDiscount.Name = "lbDiscount";
            this.lbDiscount.Size = new System.Drawing.Size(57, 20);
            this.lbDiscount.TabIndex = 8;
            this.lbDiscount.Text = "(100折)";
            this.lbDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pointPanel
            // 
            this.pointPanel.AutoSize = true;
            this.pointPanel.ColumnCount = 4;
            this.tableLayoutPanel10.SetColumnSpan(this.pointPanel, 3);
            this.pointPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pointPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pointPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pointPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pointPanel.Controls.Add(this.checkUsePoint, 0, 0);
            this.pointPanel.Controls.Add(this.cbPoint, 1, 0);
            this.pointPanel.Controls.Add(this.label23, 2, 0);
            this.pointPanel.Controls.Add(this.lbPointAmount, 3, 0);
            this.pointPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointPanel.Location = new System.Drawing.Point(0, 55);
            this.pointPanel.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pointPanel.Name = "pointPanel";
            this.pointPanel.RowCount = 1;
            this.pointPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pointPanel.Size = new System.Drawing.Size(266, 27);
            this.pointPanel.TabIndex = 9;
            // 
            // checkUsePoint
            // 
            this.checkUsePoint.AutoSize = true;
            this.checkUsePoint.Data = null;
            this.checkUsePoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkUsePoint.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.checkUsePoint.Location = new System.Drawing.Point(0, 0);
            this.checkUsePoint.Margin = new System.Windows.Forms.Padding(0);
            this.checkUsePoint.Name = "checkUsePoint";
            this.checkUsePoint.Size = new System.Drawing.Size(56, 27);
            this.checkUsePoint.TabIndex = 0;
            this.checkUsePoint.Text = "使用";
            this.checkUsePoint.UseVisualStyleBackColor = true;
            this.checkUsePoint.CheckedChanged += new System.EventHandler(this.checkUsePoint_CheckedChanged);
            // 
            // cbPoint
            // 
            this.cbPoint.BackColor = System.Drawing.Color.White;
            this.cbPoint.Data = null;
            this.cbPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPoint.DropDownHeight = 260;
            this.cbPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPoint.DropDownWidth = 89;
            this.cbPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPoint.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.cbPoint.FormattingEnabled = true;
            this.cbPoint.IntegralHeight = false;
            this.cbPoint.Location = new System.Drawing.Point(56, 0);
            this.cbPoint.Margin = new System.Windows.Forms.Padding(0);
            this.cbPoint.Name = "cbPoint";
            this.cbPoint.Size = new System.Drawing.Size(89, 27);
            this.cbPoint.TabIndex = 1;
            this.cbPoint.SelectedIndexChanged += new System.EventHandler(this.cbPoint_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label23.Location = new System.Drawing.Point(145, 0);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 27);
            this.label23.TabIndex = 4;
            this.label23.Text = "积分抵扣";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPointAmount
            // 
            this.lbPointAmount.AutoSize = true;
            this.lbPointAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPointAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbPointAmount.Location = new System.Drawing.Point(210, 0);
            this.lbPointAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lbPointAmount.Name = "lbPointAmount";
            this.lbPointAmount.Size = new System.Drawing.Size(56, 27);
            this.lbPointAmount.TabIndex = 5;
            this.lbPointAmount.Text = "-￥0.00";
            this.lbPointAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cardCouponView
            // 
            this.cardCouponView.AddSource = null;
            this.cardCouponView.AutoScroll = true;
            this.cardCouponView.ColumnCount = 1;
            this.tableLayoutPanel8.SetColumnSpan(this.cardCouponView, 2);
            this.cardCouponView.DataGridViewItem = null;
            this.cardCouponView.DataSource = null;
            this.cardCouponView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardCouponView.IsAddClickColor = true;
            this.cardCouponView.IsInvalidatedMonitor = false;
            this.cardCouponView.IsInverse = false;
            this.cardCouponView.Location = new System.Drawing.Point(0, 298);
            this.cardCouponView.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.cardCouponView.Name = "cardCouponView";
            this.cardCouponView.SelectColor = System.Drawing.Color.FromArgb(255, 246, 237);
            this.cardCouponView.SelectIndex = -1;
            this.cardCouponView.Size = new System.Drawing.Size(266, 153);
            this.cardCouponView.Source = new System.Collections.Generic.List<object>();
            this.cardCouponView.Spacing = 10;
            this.cardCouponView.TabIndex = 3;
            // 
            // btnPay
            // 
            this.btnPay.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel8.SetColumnSpan(this.btnPay, 2);
            this.btnPay.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPay.DownBack = null;
            this.btnPay.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnPay.IsDrawGlass = false;
            this.btnPay.IsLimit = false;
            this.btnPay.Location = new System.Drawing.Point(5, 456);
            this.btnPay.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btnPay.MouseBack = null;
            this.btnPay.Name = "btnPay";
            this.btnPay.NormlBack = null;
            this.btnPay.PressForeColor = System.Drawing.Color.Empty;
            this.btnPay.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnPay.Selectable = true;
            this.btnPay.Size = new System.Drawing.Size(261, 32);
            this.btnPay.TabIndex = 5;
            this.btnPay.Text = "消费收款(Ent)";
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel8.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.Controls.Add(this.tabWxPay, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.tabAlipay, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.tabMemberPay, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tabUnionPay, 3, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 84);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(266, 72);
            this.tableLayoutPanel5.TabIndex = 6;
            // 
            // tabWxPay
            // 
            this.tabWxPay.BackColor = System.Drawing.Color.Transparent;
            this.tabWxPay.BaseColor = System.Drawing.Color.Transparent;
            this.tabWxPay.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.tabWxPay.Check = false;
            this.tabWxPay.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.tabWxPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWxPay.DownBack = null;
            this.tabWxPay.DownBaseColor = System.Drawing.Color.Transparent;
            this.tabWxPay.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabWxPay.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabWxPay.GlowColor = System.Drawing.Color.FromArgb(47, 150, 235);
            this.tabWxPay.Image = global::CashierNew.Properties.Resources.tips_wechat_pay_icon;
            this.tabWxPay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tabWxPay.IsDrawGlass = false;
            this.tabWxPay.IsLimit = false;
            this.tabWxPay.Location = new System.Drawing.Point(67, 8);
            this.tabWxPay.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.tabWxPay.MouseBack = null;
            this.tabWxPay.MouseBaseColor = System.Drawing.Color.Transparent;
            this.tabWxPay.Name = "tabWxPay";
            this.tabWxPay.NormlBack = null;
            this.tabWxPay.parent = null;
            this.tabWxPay.PressForeColor = System.Drawing.Color.White;
            this.tabWxPay.Radius = 4;
            this.tabWxPay.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.tabWxPay.Selectable = false;
            this.tabWxPay.Size = new System.Drawing.Size(62, 64);
            this.tabWxPay.TabIndex = 1;
            this.tabWxPay.Text = "微信支付";
            this.tabWxPay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tabWxPay.UseVisualStyleBackColor = false;
            // 
            // tabAlipay
            // 
            this.tabAlipay.BackColor = System.Drawing.Color.Transparent;
            this.tabAlipay.BaseColor = System.Drawing.Color.Transparent;
            this.tabAlipay.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.tabAlipay.Check = false;
            this.tabAlipay.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.tabAlipay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAlipay.DownBack = null;
            this.tabAlipay.DownBaseColor = System.Drawing.Color.Transparent;
            this.tabAlipay.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabAlipay.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabAlipay.GlowColor = System.Drawing.Color.FromArgb(47, 150, 235);
            this.tabAlipay.Image = global::CashierNew.Properties.Resources.tips_alipay_icon;
            this.tabAlipay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tabAlipay.IsDrawGlass = false;
            this.tabAlipay.IsLimit = false;
            this.tabAlipay.Location = new System.Drawing.Point(134, 8);
            this.tabAlipay.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tabAlipay.MouseBack = null;
            this.tabAlipay.MouseBaseColor = System.Drawing.Color.Transparent;
            this.tabAlipay.Name = "tabAlipay";
            this.tabAlipay.NormlBack = null;
            this.tabAlipay.parent = null;
            this.tabAlipay.PressForeColor = System.Drawing.Color.White;
            this.tabAlipay.Radius = 4;
            this.tabAlipay.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.tabAlipay.Selectable = false;
            this.tabAlipay.Size = new System.Drawing.Size(64, 64);
            this.tabAlipay.TabIndex = 2;
            this.tabAlipay.Text = "支付宝";
            this.tabAlipay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tabAlipay.UseVisualStyleBackColor = false;
            // 
            // tabMemberPay
            // 
            this.tabMemberPay.BackColor = System.Drawing.Color.Transparent;
            this.tabMemberPay.BaseColor = System.Drawing.Color.Transparent;
            this.tabMemberPay.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.tabMemberPay.Check = false;
            this.tabMemberPay.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.tabMemberPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMemberPay.DownBack = null;
            this.tabMemberPay.DownBaseColor = System.Drawing.Color.Transparent;
            this.tabMemberPay.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabMemberPay.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabMemberPay.GlowColor = System.Drawing.Color.FromArgb(47, 150, 235);
            this.tabMemberPay.Image = global::CashierNew.Properties.Resources.tips_vippay_icon;
            this.tabMemberPay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tabMemberPay.IsDrawGlass = false;
            this.tabMemberPay.IsLimit = false;
            this.tabMemberPay.Location = new System.Drawing.Point(0, 8);
            this.tabMemberPay.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.tabMemberPay.MouseBack = null;
            this.tabMemberPay.MouseBaseColor = System.Drawing.Color.Transparent;
            this.tabMemberPay.Name = "tabMemberPay";
            this.tabMemberPay.NormlBack = null;
            this.tabMemberPay.parent = null;
            this.tabMemberPay.PressForeColor = System.Drawing.Color.White;
            this.tabMemberPay.Radius = 4;
            this.tabMemberPay.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.tabMemberPay.Selectable = false;
            this.tabMemberPay.Size = new System.Drawing.Size(62, 64);
            this.tabMemberPay.TabIndex = 0;
            this.tabMemberPay.Text = "会员钱包";
            this.tabMemberPay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tabMemberPay.UseVisualStyleBackColor = false;
            // 
            // tabUnionPay
            // 
            this.tabUnionPay.BackColor = System.Drawing.Color.Transparent;
            this.tabUnionPay.BaseColor = System.Drawing.Color.Transparent;
            this.tabUnionPay.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.tabUnionPay.Check = false;
            this.tabUnionPay.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.tabUnionPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabUnionPay.DownBack = null;
            this.tabUnionPay.DownBaseColor = System.Drawing.Color.Transparent;
            this.tabUnionPay.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabUnionPay.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabUnionPay.GlowColor = System.Drawing.Color.FromArgb(47, 150, 235);
            this.tabUnionPay.Image = global::CashierNew.Properties.Resources.tips_unionpay_yun_icon;
            this.tabUnionPay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tabUnionPay.IsDrawGlass = false;
            this.tabUnionPay.IsLimit = false;
            this.tabUnionPay.Location = new System.Drawing.Point(203, 8);
            this.tabUnionPay.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tabUnionPay.MouseBack = null;
            this.tabUnionPay.MouseBaseColor = System.Drawing.Color.Transparent;
            this.tabUnionPay.Name = "tabUnionPay";
            this.tabUnionPay.NormlBack = null;
            this.tabUnionPay.parent = null;
            this.tabUnionPay.PressForeColor = System.Drawing.Color.White;
            this.tabUnionPay.Radius = 4;
            this.tabUnionPay.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.tabUnionPay.Selectable = false;
            this.tabUnionPay.Size = new System.Drawing.Size(63, 64);
            this.tabUnionPay.TabIndex = 3;
            this.tabUnionPay.Text = "云闪付";
            this.tabUnionPay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tabUnionPay.UseVisualStyleBackColor = false;
            // 
            // FormMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(530, 540);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormMember";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMenu)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.memberInfoPanel.ResumeLayout(false);
            this.memberInfoPanel.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.pointPanel.ResumeLayout(false);
            this.pointPanel.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.PictureBox btnMenu;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private CashierNew.application.view.widget.EditText etInput;
        private CashierNew.application.view.widget.MxButton btnQuery;
        private System.Windows.Forms.TableLayoutPanel memberInfoPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private CashierNew.application.view.widget.MxButton btnRecharge;
        private CashierNew.application.view.widget.MxButton btnClearMember;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label lbNickname;
        private System.Windows.Forms.Label lbCellphone;
        private CashierNew.application.view.widget.EllipseBorderLabel lbSex;
        private CashierNew.application.view.widget.EllipseBorderLabel lbMemberStatusText;
        private System.Windows.Forms.Label lbRemainAmount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbBirthday;
        private System.Windows.Forms.Label lbElectronicCard;
        private System.Windows.Forms.Label lbCardNumber;
        private System.Windows.Forms.Label lbLevelValidTime;
        private System.Windows.Forms.Label lbEntityCardNumber;
        private System.Windows.Forms.Label lbMemberEntityStatusText;
        private System.Windows.Forms.Label lbRemark;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private CashierNew.application.view.widget.EditText etAmount;
        private CashierNew.application.view.widget.EditText etUndiscountAmount;
        private CashierNew.application.view.widget.MxButton btnRemark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbLevelName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbRemainPoint;
        private CashierNew.application.view.widget.MxButton btnMore;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbIncomeAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbCouponAmount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbCardAmount_;
        private System.Windows.Forms.Label lbDiscountAmount;
        private System.Windows.Forms.Label lbCardAmount;
        private System.Windows.Forms.Label lbDiscount;
        private System.Windows.Forms.TableLayoutPanel pointPanel;
        private CashierNew.application.view.widget.MxCheckBox checkUsePoint;
        private CashierNew.application.view.widget.MxCombobox cbPoint;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lbPointAmount;
        private CashierNew.application.view.widget.MxDataGridView cardCouponView;
        private CashierNew.application.view.widget.MxButton btnPay;
        private CashierNew.application.view.widget.CirclePictureBox imgLogo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private CashierNew.application.view.widget.TabButtonPayType tabWxPay;
        private CashierNew.application.view.widget.TabButtonPayType tabAlipay;
        private CashierNew.application.view.widget.TabButtonPayType tabMemberPay;
        private CashierNew.application.view.widget.TabButtonPayType tabUnionPay;
        private System.Windows.Forms.Timer amountTimer;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
