using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.application.app.attribute;
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CCWin.SkinControl;
using CashierNew.Properties;

namespace CashierNew.application.view.form
{
    partial class ChildCheckout
    {
        public const int REQUEST_CODE = 1;
        public const int REQUEST_AMOUNT = 2;
        public const int CLEAR_EDITEXT = 3;
        public const int GO_CHECKOUT = 4;
        public const int CLEAR_CODE = 5;
        public const int CLEAR_AMOUNT = 6;

        RemarkDialog remarkDialog;

        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private Label label2;
        private Label label3;
        private EditText etNotDiscount;
        private EditText etAmount;
        private EditText etCode;
        private KeyBoard keyBoard1;
        private TableLayoutPanel tpMenu;
        private ImgButton ibRecharge;
        private ImgButton ibSendCard;
        private ImgButton ibGift;
        private ImgButton ibVerify;
        private ImgButton ibHandover;
        private ImgButton ibBusinessReport;
        private ImgButton ibBackstage;
        private ImgButton ibSave;
        private Label lbSubbranch;
        private Label lbUserName;
        private Panel plHead;
        private CirclePictureBox imgHead;
        private Panel panel1;
        private SkinLine skinLine1;
        private Label lbVersion;
        private TableLayoutPanel tableLayoutPanel3;
        private MxButton btnQueryMember;
        private MxButton btnWaitFinish;
        private MxButton btnRemark;
        private MxButton btnPoint;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.etNotDiscount = new CashierNew.application.view.widget.EditText();
            this.etAmount = new CashierNew.application.view.widget.EditText();
            this.etCode = new CashierNew.application.view.widget.EditText();
            this.keyBoard1 = new CashierNew.application.view.widget.KeyBoard();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPoint = new CashierNew.application.view.widget.MxButton();
            this.btnRemark = new CashierNew.application.view.widget.MxButton();
            this.btnWaitFinish = new CashierNew.application.view.widget.MxButton();
            this.btnQueryMember = new CashierNew.application.view.widget.MxButton();
            this.tpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.ibRecharge = new CashierNew.application.view.widget.ImgButton();
            this.ibSendCard = new CashierNew.application.view.widget.ImgButton();
            this.ibGift = new CashierNew.application.view.widget.ImgButton();
            this.ibVerify = new CashierNew.application.view.widget.ImgButton();
            this.ibHandover = new CashierNew.application.view.widget.ImgButton();
            this.ibBusinessReport = new CashierNew.application.view.widget.ImgButton();
            this.ibBackstage = new CashierNew.application.view.widget.ImgButton();
            this.ibSave = new CashierNew.application.view.widget.ImgButton();
            this.lbSubbranch = new System.Windows.Forms.Label();
            this.lbUserName = new System.Windows.Forms.Label();
            this.plHead = new System.Windows.Forms.Panel();
            this.imgHead = new CashierNew.application.view.widget.CirclePictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbVersion = new System.Windows.Forms.Label();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tpMenu.SuspendLayout();
            this.plHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHead)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tpMenu, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(837, 540);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.27273F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.72727F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.etNotDiscount, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.etAmount, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.etCode, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.keyBoard1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(20);
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(621, 534);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(23, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "收款金额";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(23, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 50);
            this.label2.TabIndex = 1;
            this.label2.Text = "不打折金额";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(23, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 50);
            this.label3.TabIndex = 2;
            this.label3.Text = "收款码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etNotDiscount
            // 
            this.etNotDiscount.Data = null;
            this.etNotDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etNotDiscount.GotFocus = null;
            this.etNotDiscount.HintText = "";
            this.etNotDiscount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.etNotDiscount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.etNotDiscount.IsDrawBorder = true;
            this.etNotDiscount.IsFocusSelect = false;
            this.etNotDiscount.IsReport = false;
            this.etNotDiscount.Location = new System.Drawing.Point(178, 75);
            this.etNotDiscount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.etNotDiscount.MaxLength = 9;
            this.etNotDiscount.Name = "etNotDiscount";
            this.etNotDiscount.Padding = new System.Windows.Forms.Padding(15, 11, 15, 11);
            this.etNotDiscount.Size = new System.Drawing.Size(423, 45);
            this.etNotDiscount.TabIndex = 2;
            this.etNotDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etNotDiscount.TextChangeListener = null;
            this.etNotDiscount.GotFocus += new System.EventHandler(this.etFocusChange);
            // 
            // etAmount
            // 
            this.etAmount.Data = null;
            this.etAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etAmount.GotFocus = null;
            this.etAmount.HintText = null;
            this.etAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.etAmount.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Decimal;
            this.etAmount.IsDrawBorder = true;
            this.etAmount.IsFocusSelect = false;
            this.etAmount.IsReport = true;
            this.etAmount.Location = new System.Drawing.Point(178, 25);
            this.etAmount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.etAmount.MaxLength = 9;
            this.etAmount.Name = "etAmount";
            this.etAmount.Padding = new System.Windows.Forms.Padding(15, 11, 15, 11);
            this.etAmount.Size = new System.Drawing.Size(423, 45);
            this.etAmount.TabIndex = 1;
            this.etAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etAmount.TextChangeListener = null;
            this.etAmount.GotFocus += new System.EventHandler(this.etFocusChange);
            // 
            // etCode
            // 
            this.etCode.Data = null;
            this.etCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etCode.GotFocus = null;
            this.etCode.HintText = null;
            this.etCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.etCode.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Number;
            this.etCode.IsDrawBorder = true;
            this.etCode.IsFocusSelect = false;
            this.etCode.IsReport = false;
            this.etCode.Location = new System.Drawing.Point(178, 125);
            this.etCode.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.etCode.MaxLength = 30;
            this.etCode.Name = "etCode";
            this.etCode.Padding = new System.Windows.Forms.Padding(15, 11, 15, 11);
            this.etCode.Size = new System.Drawing.Size(423, 45);
            this.etCode.TabIndex = 3;
            this.etCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.etCode.TextChangeListener = null;
            this.etCode.GotFocus += new System.EventHandler(this.etFocusChange);
            // 
            // keyBoard1
            // 
            this.keyBoard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyBoard1.Location = new System.Drawing.Point(178, 170);
            this.keyBoard1.Margin = new System.Windows.Forms.Padding(0);
            this.keyBoard1.Name = "keyBoard1";
            this.keyBoard1.Size = new System.Drawing.Size(423, 344);
            this.keyBoard1.TabIndex = 4;
            this.keyBoard1.TabStop = false;
            this.keyBoard1.TargetEditext = null;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.btnPoint, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnRemark, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnWaitFinish, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnQueryMember, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(20, 353);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(158, 161);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // btnPoint
            // 
            this.btnPoint.BackColor = System.Drawing.Color.Transparent;
            this.btnPoint.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPoint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPoint.DownBack = null;
            this.btnPoint.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnPoint.Image = global::CashierNew.Properties.Resources.bar_meun_gray_icon;
            this.btnPoint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPoint.ImageSize = new System.Drawing.Size(22, 22);
            this.btnPoint.IsDrawGlass = false;
            this.btnPoint.IsLimit = false;
            this.btnPoint.Location = new System.Drawing.Point(19, 0);
            this.btnPoint.Margin = new System.Windows.Forms.Padding(19, 0, 19, 3);
            this.btnPoint.MouseBack = null;
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.NormlBack = null;
            this.btnPoint.Padding = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.btnPoint.PressForeColor = System.Drawing.Color.Empty;
            this.btnPoint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPoint.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnPoint.Selectable = true;
            this.btnPoint.Size = new System.Drawing.Size(120, 35);
            this.btnPoint.TabIndex = 11;
            this.btnPoint.Text = "快速积分";
            this.btnPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPoint.UseVisualStyleBackColor = false;
            this.btnPoint.Click += new System.EventHandler(this.btnPoint_Click);
            // 
            // btnRemark
            // 
            this.btnRemark.BackColor = System.Drawing.Color.Transparent;
            this.btnRemark.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRemark.DownBack = null;
            this.btnRemark.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnRemark.Image = global::CashierNew.Properties.Resources.num_keyboard_add_icon;
            this.btnRemark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemark.ImageSize = new System.Drawing.Size(20, 20);
            this.btnRemark.IsDrawGlass = false;
            this.btnRemark.IsLimit = false;
            this.btnRemark.Location = new System.Drawing.Point(19, 123);
            this.btnRemark.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.btnRemark.MouseBack = null;
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.NormlBack = null;
            this.btnRemark.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            this.btnRemark.PressForeColor = System.Drawing.Color.Empty;
            this.btnRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRemark.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnRemark.Selectable = true;
            this.btnRemark.Size = new System.Drawing.Size(120, 35);
            this.btnRemark.TabIndex = 10;
            this.btnRemark.Text = "备注";
            this.btnRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemark.UseVisualStyleBackColor = false;
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // btnWaitFinish
            // 
            this.btnWaitFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnWaitFinish.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnWaitFinish.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnWaitFinish.DownBack = null;
            this.btnWaitFinish.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnWaitFinish.Image = global::CashierNew.Properties.Resources.num_cash_yajin_icon;
            this.btnWaitFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWaitFinish.ImageSize = new System.Drawing.Size(22, 22);
            this.btnWaitFinish.IsDrawGlass = false;
            this.btnWaitFinish.IsLimit = false;
            this.btnWaitFinish.Location = new System.Drawing.Point(19, 82);
            this.btnWaitFinish.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.btnWaitFinish.MouseBack = null;
            this.btnWaitFinish.Name = "btnWaitFinish";
            this.btnWaitFinish.NormlBack = null;
            this.btnWaitFinish.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnWaitFinish.PressForeColor = System.Drawing.Color.Empty;
            this.btnWaitFinish.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnWaitFinish.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnWaitFinish.Selectable = true;
            this.btnWaitFinish.Size = new System.Drawing.Size(120, 35);
            this.btnWaitFinish.TabIndex = 9;
            this.btnWaitFinish.Text = "待处理押金";
            this.btnWaitFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWaitFinish.UseVisualStyleBackColor = false;
            this.btnWaitFinish.Click += new System.EventHandler(this.btnWaitFinish_Click);
            // 
            // btnQueryMember
            // 
            this.btnQueryMember.BackColor = System.Drawing.Color.Transparent;
            this.btnQueryMember.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnQueryMember.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnQueryMember.DownBack = null;
            this.btnQueryMember.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnQueryMember.Image = global::CashierNew.Properties.Resources.num_search_icon;
            this.btnQueryMember.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryMember.ImageSize = new System.Drawing.Size(22, 22);
            this.btnQueryMember.IsDrawGlass = false;
            this.btnQueryMember.IsLimit = false;
            this.btnQueryMember.Location = new System.Drawing.Point(19, 41);
            this.btnQueryMember.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.btnQueryMember.MouseBack = null;
            this.btnQueryMember.Name = "btnQueryMember";
            this.btnQueryMember.NormlBack = null;
            this.btnQueryMember.Padding = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.btnQueryMember.PressForeColor = System.Drawing.Color.Empty;
            this.btnQueryMember.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnQueryMember.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnQueryMember.Selectable = true;
            this.btnQueryMember.Size = new System.Drawing.Size(120, 35);
            this.btnQueryMember.TabIndex = 8;
            this.btnQueryMember.Text = "查找会员";
            this.btnQueryMember.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryMember.UseVisualStyleBackColor = false;
            this.btnQueryMember.Click += new System.EventHandler(this.btnQueryMember_Click);
            // 
            // tpMenu
            // 
            this.tpMenu.ColumnCount = 2;
            this.tpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpMenu.Controls.Add(this.ibRecharge, 1, 3);
            this.tpMenu.Controls.Add(this.ibSendCard, 0, 3);
            this.tpMenu.Controls.Add(this.ibGift, 0, 4);
            this.tpMenu.Controls.Add(this.ibVerify, 1, 4);
            this.tpMenu.Controls.Add(this.ibHandover, 0, 5);
            this.tpMenu.Controls.Add(this.ibBusinessReport, 1, 5);
            this.tpMenu.Controls.Add(this.ibBackstage, 1, 6);
            this.tpMenu.Controls.Add(this.ibSave, 0, 6);
            this.tpMenu.Controls.Add(this.lbSubbranch, 0, 1);
            this.tpMenu.Controls.Add(this.lbUserName, 0, 2);
            this.tpMenu.Controls.Add(this.plHead, 0, 0);
            this.tpMenu.Controls.Add(this.panel1, 0, 7);
            this.tpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpMenu.Location = new System.Drawing.Point(627, 0);
            this.tpMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tpMenu.Name = "tpMenu";
            this.tpMenu.Padding = new System.Windows.Forms.Padding(3);
            this.tpMenu.RowCount = 8;
            this.tpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpMenu.Size = new System.Drawing.Size(210, 540);
            this.tpMenu.TabIndex = 1;
            // 
            // ibRecharge
            // 
            this.ibRecharge.AutoSize = true;
            this.ibRecharge.BackColor = System.Drawing.Color.Transparent;
            this.ibRecharge.Data = null;
            this.ibRecharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ibRecharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ibRecharge.Image = global::CashierNew.Properties.Resources.right_deposit_icon;
            this.ibRecharge.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ibRecharge.IsShowBorder = false;
            this.ibRecharge.Location = new System.Drawing.Point(108, 96);
            this.ibRecharge.Name = "ibRecharge";
            this.ibRecharge.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.ibRecharge.Selectable = true;
            this.ibRecharge.Size = new System.Drawing.Size(96, 90);
            this.ibRecharge.TabImage = global::CashierNew.Properties.Resources.right_deposit_icon;
            this.ibRecharge.TabIndex = 1;
            this.ibRecharge.Text = "充值";
            this.ibRecharge.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ibRecharge.UseVisualStyleBackColor = false;
            // 
            // ibSendCard
            // 
            this.ibSendCard.AutoSize = true;
            this.ibSendCard.BackColor = System.Drawing.Color.Transparent;
            this.ibSendCard.Data = null;
            this.ibSendCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ibSendCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ibSendCard.Image = global::CashierNew.Properties.Resources.right_vip_card_icon;
            this.ibSendCard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ibSendCard.IsShowBorder = false;
            this.ibSendCard.Location = new System.Drawing.Point(6, 96);
            this.ibSendCard.Name = "ibSendCard";
            this.ibSendCard.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.ibSendCard.Selectable = true;
            this.ibSendCard.Size = new System.Drawing.Size(96, 90);
            this.ibSendCard.TabImage = global::CashierNew.Properties.Resources.right_vip_card_icon;
            this.ibSendCard.TabIndex = 0;
            this.ibSendCard.Text = "发卡";
            this.ibSendCard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ibSendCard.UseVisualStyleBackColor = false;
            // 
            // ibGift
            // 
            this.ibGift.AutoSize = true;
            this.ibGift.BackColor = System.Drawing.Color.Transparent;
            this.ibGift.Data = null;
            this.ibGift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ibGift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ibGift.Image = global::CashierNew.Properties.Resources.right_gift_coupon_icon;
            this.ibGift.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ibGift.IsShowBorder = false;
            this.ibGift.Location = new System.Drawing.Point(6, 192);
            this.ibGift.Name = "ibGift";
            this.ibGift.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ibGift.Selectable = true;
            this.ibGift.Size = new System.Drawing.Size(96, 90);
            this.ibGift.TabImage = global::CashierNew.Properties.Resources.right_gift_coupon_icon;
            this.ibGift.TabIndex = 2;
            this.ibGift.Text = "送券";
            this.ibGift.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ibGift.UseVisualStyleBackColor = false;
            // 
            // ibVerify
            // 
            this.ibVerify.AutoSize = true;
            this.ibVerify.BackColor = System.Drawing.Color.Transparent;
            this.ibVerify.Data = null;
            this.ibVerify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ibVerify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ibVerify.Image = global::CashierNew.Properties.Resources.right_verification_card_icon;
            this.ibVerify.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ibVerify.IsShowBorder = false;
            this.ibVerify.Location = new System.Drawing.Point(108, 192);
            this.ibVerify.Name = "ibVerify";
            this.ibVerify.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ibVerify.Selectable = true;
            this.ibVerify.Size = new System.Drawing.Size(96, 90);
            this.ibVerify.TabImage = global::CashierNew.Properties.Resources.right_verification_card_icon;
            this.ibVerify.TabIndex = 3;
            this.ibVerify.Text = "核销卡券";
            this.ibVerify.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ibVerify.UseVisualStyleBackColor = false;
            // 
            // ibHandover
            // 
            this.ibHandover.AutoSize = true;
            this.ibHandover.BackColor = System.Drawing.Color.Transparent;
            this.ibHandover.Data = null;
            this.ibHandover.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ibHandover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ibHandover.Image = global::CashierNew.Properties.Resources.right_hand_over_icon;
            this.ibHandover.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ibHandover.IsShowBorder = false;
            this.ibHandover.Location = new System.Drawing.Point(6, 288);
            this.ibHandover.Name = "ibHandover";
            this.ibHandover.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ibHandover.Selectable = true;
            this.ibHandover.Size = new System.Drawing.Size(96, 90);
            this.ibHandover.TabImage = global::CashierNew.Properties.Resources.right_hand_over_icon;
            this.ibHandover.TabIndex = 4;
            this.ibHandover.Text = "交班";
            this.ibHandover.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ibHandover.UseVisualStyleBackColor = false;
            // 
            // ibBusinessReport
            // 
            this.ibBusinessReport.AutoSize = true;
            this.ibBusinessReport.BackColor = System.Drawing.Color.Transparent;
            this.ibBusinessReport.Data = null;
            this.ibBusinessReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ibBusinessReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ibBusinessReport.Image = global::CashierNew.Properties.Resources.right_business_report_icon;
            this.ibBusinessReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ibBusinessReport.IsShowBorder = false;
            this.ibBusinessReport.Location = new System.Drawing.Point(108, 288);
            this.ibBusinessReport.Name = "ibBusinessReport";
            this.ibBusinessReport.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ibBusinessReport.Selectable = true;
            this.ibBusinessReport.Size = new System.Drawing.Size(96, 90);
            this.ibBusinessReport.TabImage = global::CashierNew.Properties.Resources.right_business_report_icon;
            this.ibBusinessReport.TabIndex = 5;
            this.ibBusinessReport.Text = "经营报表";
            this.ibBusinessReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ibBusinessReport.UseVisualStyleBackColor = false;
            // 
            // ibBackstage
            // 
            this.ibBackstage.AutoSize = true;
            this.ibBackstage.BackColor = System.Drawing.Color.Transparent;
            this.ibBackstage.Data = null;
            this.ibBackstage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ibBackstage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ibBackstage.Image = global::CashierNew.Properties.Resources.right_background_management_icon;
            this.ibBackstage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ibBackstage.IsShowBorder = false;
            this.ibBackstage.Location = new System.Drawing.Point(108, 384);
            this.ibBackstage.Name = "ibBackstage";
            this.ibBackstage.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ibBackstage.Selectable = true;
            this.ibBackstage.Size = new System.Drawing.Size(96, 90);
            this.ibBackstage.TabImage = global::CashierNew.Properties.Resources.right_background_management_icon;
            this.ibBackstage.TabIndex = 7;
            this.ibBackstage.Text = "后台管理";
            this.ibBackstage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ibBackstage.UseVisualStyleBackColor = false;
            // 
            // ibSave
            // 
            this.ibSave.AutoSize = true;
            this.ibSave.BackColor = System.Drawing.Color.Transparent;
            this.ibSave.Data = null;
            this.ibSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ibSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ibSave.Image = global::CashierNew.Properties.Resources.right_check_icon;
            this.ibSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ibSave.IsShowBorder = false;
            this.ibSave.Location = new System.Drawing.Point(6, 384);
            this.ibSave.Name = "ibSave";
            this.ibSave.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ibSave.Selectable = true;
            this.ibSave.Size = new System.Drawing.Size(96, 90);
            this.ibSave.TabImage = global::CashierNew.Properties.Resources.right_check_icon;
            this.ibSave.TabIndex = 6;
            this.ibSave.Text = "寄存";
            this.ibSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ibSave.UseVisualStyleBackColor = false;
            // 
            // lbSubbranch
            // 
            this.lbSubbranch.AutoSize = true;
            this.tpMenu.SetColumnSpan(this.lbSubbranch, 2);
            this.lbSubbranch.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbSubbranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSubbranch.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSubbranch.Location = new System.Drawing.Point(3, 53);
            this.lbSubbranch.Margin = new System.Windows.Forms.Padding(0);
            this.lbSubbranch.Name = "lbSubbranch";
            this.lbSubbranch.Size = new System.Drawing.Size(204, 20);
            this.lbSubbranch.TabIndex = 8;
            this.lbSubbranch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.tpMenu.SetColumnSpan(this.lbUserName, 2);
            this.lbUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUserName.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUserName.Location = new System.Drawing.Point(3, 73);
            this.lbUserName.Margin = new System.Windows.Forms.Padding(0);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(204, 20);
            this.lbUserName.TabIndex = 9;
            this.lbUserName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plHead
            // 
            this.tpMenu.SetColumnSpan(this.plHead, 2);
            this.plHead.Controls.Add(this.imgHead);
            this.plHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plHead.Location = new System.Drawing.Point(3, 3);
            this.plHead.Margin = new System.Windows.Forms.Padding(0);
            this.plHead.Name = "plHead";
            this.plHead.Size = new System.Drawing.Size(204, 50);
            this.plHead.TabIndex = 10;
            // 
            // imgHead
            // 
            this.imgHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgHead.ErrorImage = global::CashierNew.Properties.Resources.set_pic_gray_bg;
            this.imgHead.InitialImage = global::CashierNew.Properties.Resources.set_pic_gray_bg;
            this.imgHead.Location = new System.Drawing.Point(0, 0);
            this.imgHead.Margin = new System.Windows.Forms.Padding(0);
            this.imgHead.Name = "imgHead";
            this.imgHead.Size = new System.Drawing.Size(40, 40);
            this.imgHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgHead.TabIndex = 0;
            this.imgHead.TabStop = false;
            // 
            // panel1
            // 
            this.tpMenu.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.lbVersion);
            this.panel1.Controls.Add(this.skinLine1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(6, 480);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(198, 54);
            this.panel1.TabIndex = 11;
            // 
            // lbVersion
            // 
            this.lbVersion.BackColor = System.Drawing.Color.Transparent;
            this.lbVersion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbVersion.Location = new System.Drawing.Point(0, 5);
            this.lbVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(198, 49);
            this.lbVersion.TabIndex = 0;
            this.lbVersion.Text = "当前版本V3.0.0";
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.Transparent;
            this.skinLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.skinLine1.LineHeight = 1;
            this.skinLine1.Location = new System.Drawing.Point(0, 0);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(198, 10);
            this.skinLine1.TabIndex = 1;
            this.skinLine1.TabStop = false;
            this.skinLine1.Text = "skinLine1";
            // 
            // ChildCheckout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(837, 540);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChildCheckout";
            this.Text = "ChildCheckout";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tpMenu.ResumeLayout(false);
            this.tpMenu.PerformLayout();
            this.plHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgHead)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
