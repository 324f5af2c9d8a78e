/*
 * Shows a coupon picker before checkout and keeps a running price breakdown for the chosen coupons
 * and wallet option. show clears the shared CashierPool.cardList, stores the caller's payData and
 * runs refreshData once in setup mode. Each coupon click in selectItem, and each wallet toggle
 * through useMemberPay, changes the pool and the pay type on payData and then hands payData to
 * HttpAction.couponStatic for a recalculation. refreshData then matches the picked coupons to the
 * fresh coupon list by id and rebinds the grid. The pay button, or Enter, checks the wallet
 * balance before closing and hands payData to MainController.goPay.
 */
namespace CashierNew.application.view.dialog
{
    using CashierNew.application.app.controller;
    using CashierNew.application.app.manage;
    using CashierNew.application.app.network;
    using CashierNew.application.app.utils;
    using CashierNew.application.model;
    using CashierNew.application.model.data;
    using CashierNew.application.model.result;
    using CashierNew.application.view.adapter;
    using CashierNew.application.view.widget;
    using CashierNew.Properties;
    using CommonLib;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Coupon picker shown before payment. The coupon selection lives in the shared
    /// CashierPool.cardList, and payData.CardList is pointed at that same list before each
    /// recalculation.
    /// </summary>
    public class PayCardDialog : BaseDialog
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label6;
        private Label label8;
        private MxDataGridView gridView;
        private Label lbAmount;
        private Label lbCard;
        private Label lbCard_;
        private Label lbCoupon;
        private Label lbIncomeAmount;
        private MxCheckBox boxUseMemberPay;
        private Label lbMember;
        private Label lbMember_;
        private Label lbName;
        private Label lbPoint;
        private Label lbPoint_;
        private Label lbMemberRemainAmount;
        private MxButton btnPay;
        private TableLayoutPanel amountPane;
        private TableLayoutPanel memberPayPane;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        /// <summary>
        /// The latest recalculation result. btnPay_Click reads the member balance and the income
        /// amount from it, so it must be replaced on every refresh.
        /// </summary>
        private PayCardResult payCardResult;
        /// <summary>
        /// The pay type from the first result. useMemberPay puts it back when the wallet is
        /// unchecked. It is empty until refreshData runs in setup mode.
        /// </summary>
        private string payType = "";
        /// <summary>
        /// The caller's payment request object. This dialog changes it in place: MemberId, PayType,
        /// CardList and CardCouponData are all written here before recalculation or payment.
        /// </summary>
        private PayData payData;

        /// <summary>
        /// The grid adapter and the click handler are attached after InitUI, so the whole setup is
        /// done before any coupon data is bound by show.
        /// </summary>
        public PayCardDialog()
        {
            this.InitializeComponent();
            this.InitUI();
            // This is set after InitializeComponent, which sets DataGridViewItem to null.
            this.gridView.DataGridViewItem = new PayCardAdapter();
            // Every grid click goes through selectItem, which reads the clicked row back with
            // getSelectData.
            this.gridView.selectItem += new MxDataGridView.SelectItem(this.selectItem);
        }

        private void boxUseMemberPay_Click(object sender, EventArgs e)
        {
            // Toggling the wallet drops every picked coupon, so the recalculation starts from no
            // coupons under the new pay type.
            CashierPool.cardList.Clear();
            this.useMemberPay();
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            // Both values are null when show was called with null arguments. Enter can still reach
            // this handler, so the toast stops a payment without data.
            if ((this.payCardResult == null) || (this.payData == null))
            {
                DialogManage.getInstance().showToast("结账数据异常，请重试");
            }
            else
            {
                if (this.boxUseMemberPay.Checked)
                {
                    // The member comes from the latest result, not from the first one, so the
                    // check uses the balance as it is after the last recalculation.
                    MemberInfo memberInfo = this.payCardResult.MemberInfo;
                    if (memberInfo == null)
                    {
                        DialogManage.getInstance().showToast("会员数据异常，请重试");
                        return;
                    }
                    // Only a balance strictly below the amount due blocks payment. Equal is
                    // allowed, so a balance of 50.00 against 50.00 due passes.
                    if (DecimalUtil.getDecimal(memberInfo.RemainAmount).CompareTo(this.payCardResult.DiscountParams.IncomeAmount) == -1)
                    {
                        DialogManage.getInstance().showToast("会员余额不足，不可以支付");
                        return;
                    }
                }
                // The card list is set again to the pool just before closing, so goPay sees the
                // final selection even if the last change was a wallet toggle.
                this.payData.CardList = CashierPool.cardList;
                base.Close();
                // Payment is started from the FormClosed handler rather than inline.
                this.FormClosed += new FormClosedEventHandler((sender2, e2) => MainController.getInstance().goPay(this.payData, true));
            }
        }

        /// <summary>
        /// Undoes the most recently added coupon when a recalculation is rejected. This relies on
        /// payData.CardList being the pool list, so the pool shrinks too.
        /// </summary>
        public void couponStaticFail()
        {
            // CardCouponData holds the coupon added most recently, because selectItem sets it each
            // time a coupon is added. It is null until the first coupon is added.
            if (this.payData.CardCouponData != null)
            {
                this.payData.CardList.Remove(this.payData.CardCouponData);
            }
        }

        /// <summary>
        /// Builds a four-row layout. The top row holds the amount summary. The second row holds the
        /// member icon and heading. The third row holds the coupon grid and takes all spare height.
        /// The last row holds the pay button. The summary has six columns: totals and the wallet
        /// pane on the left, and the discount breakdown rows on the right. The grid's starting
        /// Source is loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(PayCardDialog));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.amountPane = new TableLayoutPanel();
            this.pictureBox2 = new PictureBox();
            this.label1 = new Label();
            this.lbIncomeAmount = new Label();
            this.pictureBox3 = new PictureBox();
            this.label3 = new Label();
            this.lbAmount = new Label();
            this.label2 = new Label();
            this.lbCoupon = new Label();
            this.label6 = new Label();
            this.lbCard_ = new Label();
            this.lbCard = new Label();
            this.lbMember_ = new Label();
            this.lbMember = new Label();
            this.lbPoint_ = new Label();
            this.lbPoint = new Label();
            this.memberPayPane = new TableLayoutPanel();
            this.boxUseMemberPay = new MxCheckBox(this.components);
            this.label8 = new Label();
            this.lbMemberRemainAmount = new Label();
            this.pictureBox1 = new PictureBox();
            this.lbName = new Label();
            this.gridView = new MxDataGridView(this.components);
            this.btnPay = new MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.amountPane.SuspendLayout();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            ((ISupportInitialize) this.pictureBox3).BeginInit();
            this.memberPayPane.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.amountPane, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gridView, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnPay, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(4, 0x22);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(10);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(0x1ce, 0x1ce);
            this.tableLayoutPanel1.TabIndex = 0;
            this.amountPane.AutoSize = true;
            this.amountPane.ColumnCount = 6;
            this.tableLayoutPanel1.SetColumnSpan(this.amountPane, 2);
            this.amountPane.ColumnStyles.Add(new ColumnStyle());
            this.amountPane.ColumnStyles.Add(new ColumnStyle());
            this.amountPane.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.amountPane.ColumnStyles.Add(new ColumnStyle());
            this.amountPane.ColumnStyles.Add(new ColumnStyle());
            this.amountPane.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.amountPane.Controls.Add(this.pictureBox2, 0, 0);
            this.amountPane.Controls.Add(this.label1, 1, 0);
            this.amountPane.Controls.Add(this.lbIncomeAmount, 2, 0);
            this.amountPane.Controls.Add(this.pictureBox3, 3, 0);
            this.amountPane.Controls.Add(this.label3, 4, 0);
            this.amountPane.Controls.Add(this.lbAmount, 5, 1);
            this.amountPane.Controls.Add(this.label2, 1, 1);
            this.amountPane.Controls.Add(this.lbCoupon, 2, 1);
            this.amountPane.Controls.Add(this.label6, 4, 1);
            this.amountPane.Controls.Add(this.lbCard_, 4, 2);
            this.amountPane.Controls.Add(this.lbCard, 5, 2);
            this.amountPane.Controls.Add(this.lbMember_, 4, 3);
            this.amountPane.Controls.Add(this.lbMember, 5, 3);
            this.amountPane.Controls.Add(this.lbPoint_, 4, 4);
            this.amountPane.Controls.Add(this.lbPoint, 5, 4);
            this.amountPane.Controls.Add(this.memberPayPane, 0, 2);
            this.amountPane.Dock = DockStyle.Fill;
            this.amountPane.Location = new Point(10, 10);
            this.amountPane.Margin = new Padding(0);
            this.amountPane.Name = "amountPane";
            this.amountPane.Padding = new Padding(10);
            this.amountPane.RowCount = 5;
            this.amountPane.RowStyles.Add(new RowStyle());
            this.amountPane.RowStyles.Add(new RowStyle());
            this.amountPane.RowStyles.Add(new RowStyle());
            this.amountPane.RowStyles.Add(new RowStyle());
            this.amountPane.RowStyles.Add(new RowStyle());
            this.amountPane.Size = new Size(0x1ba, 0x7c);
            this.amountPane.TabIndex = 0;
            this.pictureBox2.BackgroundImage = Resources.cash_icon;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox2.Dock = DockStyle.Fill;
            this.pictureBox2.Location = new Point(10, 10);
            this.pictureBox2.Margin = new Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0x18, 0x18);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("微软雅黑", 12f);
            this.label1.Location = new Point(0x22, 10);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x5a, 0x18);
            this.label1.TabIndex = 1;
            this.label1.Text = "实收金额：";
            this.lbIncomeAmount.AutoSize = true;
            this.lbIncomeAmount.Dock = DockStyle.Fill;
            this.lbIncomeAmount.Font = new Font("微软雅黑", 12f);
            this.lbIncomeAmount.Location = new Point(0x7c, 10);
            this.lbIncomeAmount.Margin = new Padding(0);
            this.lbIncomeAmount.Name = "lbIncomeAmount";
            this.lbIncomeAmount.Size = new Size(0x66, 0x18);
            this.lbIncomeAmount.TabIndex = 2;
            this.lbIncomeAmount.Text = "￥0.01";
            this.lbIncomeAmount.TextAlign = ContentAlignment.MiddleLeft;
            this.pictureBox3.BackgroundImage = Resources.money_gray_icon;
            this.pictureBox3.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox3.Dock = DockStyle.Fill;
            this.pictureBox3.Location = new Point(0xe2, 10);
            this.pictureBox3.Margin = new Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(0x18, 0x18);
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("微软雅黑", 10f);
            this.label3.Location = new Point(250, 10);
            this.label3.Margin = new Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4f, 0x18);
            this.label3.TabIndex = 4;
            this.label3.Text = "优惠明细";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.lbAmount.AutoSize = true;
            this.lbAmount.Dock = DockStyle.Fill;
            this.lbAmount.Font = new Font("微软雅黑", 10f);
            this.lbAmount.Location = new Point(0x149, 0x22);
            this.lbAmount.Margin = new Padding(0);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new Size(0x67, 0x14);
            this.lbAmount.TabIndex = 5;
            this.lbAmount.Text = "￥0.00";
            this.lbAmount.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("微软雅黑", 10f);
            this.label2.Location = new Point(0x22, 0x22);
            this.label2.Margin = new Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "优惠合计：";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.lbCoupon.AutoSize = true;
            this.lbCoupon.Dock = DockStyle.Fill;
            this.lbCoupon.Font = new Font("微软雅黑", 10f);
            this.lbCoupon.Location = new Point(0x7c, 0x22);
            this.lbCoupon.Margin = new Padding(0);
            this.lbCoupon.Name = "lbCoupon";
            this.lbCoupon.Size = new Size(0x66, 0x14);
            this.lbCoupon.TabIndex = 7;
            this.lbCoupon.Text = "￥0.00";
            this.lbCoupon.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Font = new Font("微软雅黑", 10f);
            this.label6.Location = new Point(250, 0x22);
            this.label6.Margin = new Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x4f, 0x14);
            this.label6.TabIndex = 8;
            this.label6.Text = "应收金额：";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.lbCard_.AutoSize = true;
            this.lbCard_.Dock = DockStyle.Fill;
            this.lbCard_.Font = new Font("微软雅黑", 10f);
            this.lbCard_.Location = new Point(250, 0x36);
            this.lbCard_.Margin = new Padding(0);
            this.lbCard_.Name = "lbCard_";
            this.lbCard_.Size = new Size(0x4f, 0x14);
            this.lbCard_.TabIndex = 9;
            this.lbCard_.Text = "优 惠  券：";
            this.lbCard_.TextAlign = ContentAlignment.MiddleLeft;
            this.lbCard.AutoSize = true;
            this.lbCard.Dock = DockStyle.Fill;
            this.lbCard.Font = new Font("微软雅黑", 10f);
            this.lbCard.Location = new Point(0x149, 0x36);
            this.lbCard.Margin = new Padding(0);
            this.lbCard.Name = "lbCard";
            this.lbCard.Size = new Size(0x67, 0x14);
            this.lbCard.TabIndex = 10;
            this.lbCard.Text = "￥0.00";
            this.lbCard.TextAlign = ContentAlignment.MiddleLeft;
            this.lbMember_.AutoSize = true;
            this.lbMember_.Dock = DockStyle.Fill;
            this.lbMember_.Font = new Font("微软雅黑", 10f);
            this.lbMember_.Location = new Point(250, 0x4a);
            this.lbMember_.Margin = new Padding(0);
            this.lbMember_.Name = "lbMember_";
            this.lbMember_.Size = new Size(0x4f, 0x14);
            this.lbMember_.TabIndex = 11;
            this.lbMember_.Text = "会员折扣：";
            this.lbMember_.TextAlign = ContentAlignment.MiddleLeft;
            this.lbMember.AutoSize = true;
            this.lbMember.Dock = DockStyle.Fill;
            this.lbMember.Font = new Font("微软雅黑", 10f);
            this.lbMember.Location = new Point(0x149, 0x4a);
            this.lbMember.Margin = new Padding(0);
            this.lbMember.Name = "lbMember";
            this.lbMember.Size = new Size(0x67, 0x14);
            this.lbMember.TabIndex = 12;
            this.lbMember.Text = "￥0.00";
            this.lbMember.TextAlign = ContentAlignment.MiddleLeft;
            this.lbPoint_.AutoSize = true;
            this.lbPoint_.Dock = DockStyle.Fill;
            this.lbPoint_.Font = new Font("微软雅黑", 10f);
            this.lbPoint_.Location = new Point(250, 0x5e);
            this.lbPoint_.Margin = new Padding(0);
            this.lbPoint_.Name = "lbPoint_";
            this.lbPoint_.Size = new Size(0x4f, 0x14);
            this.lbPoint_.TabIndex = 13;
            this.lbPoint_.Text = "积分抵扣：";
            this.lbPoint_.TextAlign = ContentAlignment.MiddleLeft;
            this.lbPoint.AutoSize = true;
            this.lbPoint.Dock = DockStyle.Fill;
            this.lbPoint.Font = new Font("微软雅黑", 10f);
            this.lbPoint.Location = new Point(0x149, 0x5e);
            this.lbPoint.Margin = new Padding(0);
            this.lbPoint.Name = "lbPoint";
            this.lbPoint.Size = new Size(0x67, 0x14);
            this.lbPoint.TabIndex = 14;
            this.lbPoint.Text = "￥0.00";
            this.lbPoint.TextAlign = ContentAlignment.MiddleLeft;
            this.memberPayPane.AutoSize = true;
            this.memberPayPane.ColumnCount = 3;
            this.amountPane.SetColumnSpan(this.memberPayPane, 3);
            this.memberPayPane.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.memberPayPane.ColumnStyles.Add(new ColumnStyle());
            this.memberPayPane.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.memberPayPane.Controls.Add(this.boxUseMemberPay, 0, 0);
            this.memberPayPane.Controls.Add(this.label8, 1, 1);
            this.memberPayPane.Controls.Add(this.lbMemberRemainAmount, 2, 1);
            this.memberPayPane.Dock = DockStyle.Fill;
            this.memberPayPane.Location = new Point(10, 0x36);
            this.memberPayPane.Margin = new Padding(0);
            this.memberPayPane.Name = "memberPayPane";
            this.memberPayPane.RowCount = 2;
            this.amountPane.SetRowSpan(this.memberPayPane, 3);
            this.memberPayPane.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.memberPayPane.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.memberPayPane.Size = new Size(0xd8, 60);
            this.memberPayPane.TabIndex = 15;
            this.boxUseMemberPay.AutoSize = true;
            this.memberPayPane.SetColumnSpan(this.boxUseMemberPay, 3);
            this.boxUseMemberPay.Data = null;
            this.boxUseMemberPay.Dock = DockStyle.Fill;
            this.boxUseMemberPay.Font = new Font("微软雅黑", 10f);
            this.boxUseMemberPay.Location = new Point(5, 0);
            this.boxUseMemberPay.Margin = new Padding(5, 0, 0, 0);
            this.boxUseMemberPay.Name = "boxUseMemberPay";
            this.boxUseMemberPay.Size = new Size(0xd3, 30);
            this.boxUseMemberPay.TabIndex = 0;
            this.boxUseMemberPay.Text = "会员钱包";
            this.boxUseMemberPay.UseVisualStyleBackColor = true;
            this.boxUseMemberPay.Click += new EventHandler(this.boxUseMemberPay_Click);
            this.label8.AutoSize = true;
            this.label8.Dock = DockStyle.Fill;
            this.label8.Font = new Font("微软雅黑", 10f);
            this.label8.Location = new Point(20, 30);
            this.label8.Margin = new Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x33, 30);
            this.label8.TabIndex = 2;
            this.label8.Text = "余额：";
            this.lbMemberRemainAmount.AutoSize = true;
            this.lbMemberRemainAmount.Dock = DockStyle.Fill;
            this.lbMemberRemainAmount.Font = new Font("微软雅黑", 10f);
            this.lbMemberRemainAmount.Location = new Point(0x47, 30);
            this.lbMemberRemainAmount.Margin = new Padding(0);
            this.lbMemberRemainAmount.Name = "lbMemberRemainAmount";
            this.lbMemberRemainAmount.Size = new Size(0x91, 30);
            this.lbMemberRemainAmount.TabIndex = 3;
            this.lbMemberRemainAmount.Text = "￥0.00";
            this.pictureBox1.BackgroundImage = Resources.vip_gray_icon;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new Point(10, 0x86);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x18, 40);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.lbName.AutoSize = true;
            this.lbName.Dock = DockStyle.Fill;
            this.lbName.Font = new Font("微软雅黑", 10f);
            this.lbName.Location = new Point(0x22, 0x90);
            this.lbName.Margin = new Padding(0, 10, 0, 10);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(0x1a2, 20);
            this.lbName.TabIndex = 2;
            this.lbName.Text = "某某的优惠券";
            this.lbName.TextAlign = ContentAlignment.MiddleLeft;
            this.gridView.AddSource = null;
            this.gridView.AutoScroll = true;
            this.gridView.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.gridView, 2);
            this.gridView.DataGridViewItem = null;
            this.gridView.DataSource = null;
            this.gridView.Dock = DockStyle.Fill;
            this.gridView.IsAddClickColor = true;
            this.gridView.IsInverse = true;
            this.gridView.Location = new Point(10, 0xae);
            this.gridView.Margin = new Padding(0);
            this.gridView.Name = "gridView";
            this.gridView.SelectColor = Color.FromArgb(0xff, 0xf6, 0xed);
            this.gridView.Size = new Size(0x1ba, 0xf6);
            this.gridView.Source = (List<object>) manager.GetObject("gridView.Source");
            this.gridView.Spacing = 10;
            this.gridView.TabIndex = 3;
            this.btnPay.BackColor = Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.btnPay, 2);
            this.btnPay.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPay.Dock = DockStyle.Fill;
            this.btnPay.DownBack = null;
            this.btnPay.Font = new Font("微软雅黑", 9.75f);
            this.btnPay.IsDrawGlass = false;
            this.btnPay.IsLimit = false;
            this.btnPay.Location = new Point(10, 420);
            this.btnPay.Margin = new Padding(0);
            this.btnPay.MouseBack = null;
            this.btnPay.Name = "btnPay";
            this.btnPay.NormlBack = null;
            this.btnPay.PressForeColor = Color.Empty;
            this.btnPay.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnPay.Size = new Size(0x1ba, 0x20);
            this.btnPay.TabIndex = 4;
            this.btnPay.Text = "立即支付(Enter)";
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new EventHandler(this.btnPay_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(470, 500);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Name = "PayCardDialog";
            this.Text = "选择优惠券";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.amountPane.ResumeLayout(false);
            this.amountPane.PerformLayout();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            ((ISupportInitialize) this.pictureBox3).EndInit();
            this.memberPayPane.ResumeLayout(false);
            this.memberPayPane.PerformLayout();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Sets the colours: red for money values and a muted colour for the breakdown captions. It
        /// also styles the pay button. base.InitUI is called last.
        /// </summary>
        protected override void InitUI()
        {
            this.amountPane.BackColor = MxColor.Default.line_under;
            new UiParams<Label>().Add(this.lbIncomeAmount).Add(this.lbCoupon).Add(this.lbMemberRemainAmount).Add(this.lbAmount).Add(this.lbCard).Add(this.lbMember).Add(this.lbPoint).updateUI(lb => lb.ForeColor = MxColor.Default.text_red);
            new UiParams<Label>().Add(this.lbCard_).Add(this.lbMember_).Add(this.lbPoint_).Add(this.label6).updateUI(lb => lb.ForeColor = MxColor.Default.text_2);
            // Centres a 120 px button inside the cell. At the designer width of 442 each side
            // margin is (442 - 120) / 2 = 161.
            this.btnPay.Margin = new Padding((this.btnPay.Width - 0x78) / 2, 0, (this.btnPay.Width - 0x78) / 2, 0);
            // initStyle runs after the margin is set. The margin uses the button width from the
            // designer (442), not a width measured at run time.
            this.btnPay.initStyle(ButtonType.raduis32_fill);
            base.InitUI();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the custom checkbox and grid that were created with it, so they are
            // disposed along with the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void PressEvent(Keys keycode)
        {
            // The base key handling runs first. Enter then adds the pay action on top of it.
            base.PressEvent(keycode);
            // Enter behaves exactly like clicking the pay button, including its balance checks.
            if (keycode == Keys.Return)
            {
                this.btnPay_Click(null, null);
            }
        }

        /// <summary>
        /// isUseRefresh is true for recalculations after a coupon or wallet change. It skips the
        /// one-time member setup, so the cashier's wallet choice and the original pay type survive.
        /// </summary>
        public void refreshData(PayCardResult payCardResult, bool isUseRefresh)
        {
            // The result is stored before anything else, so a later pay check sees the result that
            // is on screen. DiscountParams is used without a null check, so a result without it
            // throws here.
            this.payCardResult = payCardResult;
            DiscountParams discountParams = payCardResult.DiscountParams;
            // 0 stands for "no member" in payData.
            this.payData.MemberId = (payCardResult.MemberInfo != null) ? payCardResult.MemberInfo.Id : 0L;
            // Setup mode runs only from show. It sets the saved pay type, the member heading and
            // the wallet checkbox.
            if (!isUseRefresh)
            {
                this.payType = payCardResult.PayType;
                MemberInfo memberInfo = payCardResult.MemberInfo;
                // A member without a card number is treated like no member: the generic heading is
                // shown and the wallet is off.
                if ((memberInfo != null) && !string.IsNullOrEmpty(memberInfo.CardNumber))
                {
                    this.lbName.Text = string.Format("{0}({1})会员的可用优惠券：", memberInfo.Nickname, memberInfo.CardNumber);
                    // A balance of zero or less hides the wallet option and forces it off.
                    if (DecimalUtil.getDecimal(memberInfo.RemainAmount).CompareTo(decimal.Zero) < 1)
                    {
                        this.boxUseMemberPay.Checked = false;
                        this.memberPayPane.Visible = false;
                    }
                    else
                    {
                        // When the order is already paid by wallet the checkbox stays hidden but
                        // still checked, so the wallet pay type is kept.
                        this.memberPayPane.Visible = !payCardResult.PayType.Equals("member_wallet");
                        this.lbMemberRemainAmount.Text = string.Format("￥{0}", memberInfo.RemainAmount);
                        this.boxUseMemberPay.Checked = true;
                        // On first show this sends a recalculation with the wallet pay type. The
                        // pool is empty at that point, because show has just cleared it.
                        this.useMemberPay();
                    }
                }
                else
                {
                    this.boxUseMemberPay.Checked = false;
                    this.memberPayPane.Visible = false;
                    this.lbName.Text = "可用优惠券:";
                }
            }
            // The amounts are written on every refresh, so they always match the latest result.
            this.lbIncomeAmount.Text = string.Format("￥{0}", DecimalUtil.decimal2String(discountParams.IncomeAmount));
            this.lbAmount.Text = string.Format("￥{0}", DecimalUtil.decimal2String(DecimalUtil.getDecimal(this.payData.PayAmount)));
            // The total coupon amount is printed directly, without decimal2String, unlike the
            // other amounts.
            this.lbCoupon.Text = string.Format("￥{0}", discountParams.getAllCounpon());
            // Each breakdown row, caption and value together, is shown only for a positive amount.
            // For example, PointDeduction 0 hides both points labels, while CardCoupon 3.50 shows
            // the coupon row.
            this.lbMember_.Visible = discountParams.MemberCoupon.CompareTo(decimal.Zero) > 0;
            this.lbMember.Visible = this.lbMember_.Visible;
            this.lbPoint_.Visible = discountParams.PointDeduction.CompareTo(decimal.Zero) > 0;
            this.lbPoint.Visible = this.lbPoint_.Visible;
            this.lbCard_.Visible = discountParams.CardCoupon.CompareTo(decimal.Zero) > 0;
            this.lbCard.Visible = this.lbCard_.Visible;
            this.lbMember.Text = string.Format("￥{0}", DecimalUtil.decimal2String(discountParams.MemberCoupon));
            this.lbPoint.Text = string.Format("￥{0}", DecimalUtil.decimal2String(discountParams.PointDeduction));
            this.lbCard.Text = string.Format("￥{0}", DecimalUtil.decimal2String(discountParams.CardCoupon));
            // The new result brings fresh coupon objects. The selection is rebuilt from them by
            // CardMemberRelationId, so the Contains and Remove calls in selectItem match the grid
            // items. Picked coupons missing from the new list are dropped. Example: picked ids {7,
            // 9}, new list has only 9, so the selection becomes [new 9].
            if ((CashierPool.cardList != null) && (CashierPool.cardList.Count > 0))
            {
                List<CardCouponData> list = new List<CardCouponData>();
                using (List<CardCouponData>.Enumerator enumerator = CashierPool.cardList.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        CardCouponData pickedCoupon = enumerator.Current;
                        foreach (CardCouponData freshCoupon in payCardResult.CardData.CardList)
                        {
                            if ((pickedCoupon != null) && ((freshCoupon != null) && (pickedCoupon.CardMemberRelationId == freshCoupon.CardMemberRelationId)))
                            {
                                list.Add(freshCoupon);
                                break;
                            }
                        }
                    }
                }
                // The pool list is changed in place and not replaced, so payData.CardList, which
                // points to the same list, sees the rebuilt selection.
                CashierPool.cardList.Clear();
                CashierPool.cardList.AddRange(list);
            }
            // The grid is rebound after the pool is rebuilt, so it shows the new coupon objects
            // that the selection now holds.
            this.gridView.DataSource = payCardResult.CardData.CardList;
        }

        private void selectItem()
        {
            if (this.payData == null)
            {
                DialogManage.getInstance().showToast("结账数据异常，请重试");
            }
            else
            {
                // The selected row is cast to a coupon. A row of any other type throws.
                CardCouponData coupon = (CardCouponData) this.gridView.getSelectData();
                if (coupon != null)
                {
                    // Only coupons with CanUse == 1 can be picked.
                    if (coupon.CanUse == 1)
                    {
                        // Clicking a picked coupon deselects it.
                        if (CashierPool.cardList.Contains(coupon))
                        {
                            CashierPool.cardList.Remove(coupon);
                            this.payData.CardList = CashierPool.cardList;
                            HttpAction.couponStatic(this.payData);
                        }
                        else if (coupon.LimitSuperposed == 1)
                        {
                            // A single-use coupon (LimitSuperposed 1) can only be added to an
                            // empty pool. For example, with one coupon already picked, a
                            // single-use coupon is refused.
                            if (CashierPool.cardList.Count > 0)
                            {
                                DialogManage.getInstance().showToast("当前优惠券不可叠加");
                            }
                            else
                            {
                                CashierPool.cardList.Add(coupon);
                                // The coupon is recorded as the last one added, so
                                // couponStaticFail can take it out again if the server rejects the
                                // recalculation.
                                this.payData.CardCouponData = coupon;
                                this.payData.CardList = CashierPool.cardList;
                                HttpAction.couponStatic(this.payData);
                            }
                        }
                        else
                        {
                            // A stackable coupon is refused while any picked coupon is single-use.
                            if (CashierPool.cardList.Count > 0)
                            {
                                // Every picked coupon is checked. One single-use coupon is enough
                                // to block any further addition.
                                using (List<CardCouponData>.Enumerator enumerator = CashierPool.cardList.GetEnumerator())
                                {
                                    while (enumerator.MoveNext())
                                    {
                                        if (enumerator.Current.LimitSuperposed == 1)
                                        {
                                            DialogManage.getInstance().showToast("已选优惠券存在不可叠加券");
                                            return;
                                        }
                                    }
                                }
                            }
                            CashierPool.cardList.Add(coupon);
                            this.payData.CardCouponData = coupon;
                            this.payData.CardList = CashierPool.cardList;
                            HttpAction.couponStatic(this.payData);
                        }
                    }
                    else
                    {
                        DialogManage.getInstance().showToast("该卡券不可用");
                    }
                }
            }
        }

        public void show(PayCardResult payCardResult, PayData payData)
        {
            // The fields are overwritten even when the arguments are null. That is why
            // btnPay_Click and selectItem check payData themselves.
            this.payCardResult = payCardResult;
            this.payData = payData;
            // The pool is shared across checkouts. It is cleared even when the arguments are null,
            // so no earlier selection leaks in.
            CashierPool.cardList.Clear();

            // With a null argument the dialog is never shown, and it has no key handling.
            if ((payCardResult != null) && (payData != null))
            {
                this.refreshData(payCardResult, false);
                // Key handling is attached only after the first refresh, so Enter cannot pay
                // before the labels and the payCardResult field are filled in.
                this.addPressEvent(base.Controls);
                this.Show();
            }
        }

        /// <summary>
        /// Every change goes through couponStatic to recalculate totals. Unchecking restores the
        /// pay type from the first result; if that was empty, the current pay type stays.
        /// </summary>
        private void useMemberPay()
        {
            // The checkbox state decides the pay type. Checked always means member_wallet,
            // whatever the original pay type was.
            if (this.boxUseMemberPay.Checked)
            {
                this.payData.PayType = "member_wallet";
            }
            else if (!string.IsNullOrEmpty(this.payType))
            {
                this.payData.PayType = this.payType;
            }
            // The card list points at the pool again before the request, so the recalculation uses
            // the current selection.
            this.payData.CardList = CashierPool.cardList;
            HttpAction.couponStatic(this.payData);
        }
    }
}
