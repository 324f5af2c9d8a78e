/*
 * Shows a cashier screen that lists gift coupons in a paged grid and, for the selected one, a
 * detail panel with a WeChat claim QR code and print buttons. The constructor builds the controls
 * and hooks the grid's selectItem and scrollToEnd events, and initData clears state and asks
 * HttpAction for page 1. Each response reaches queryCouponCard, which stores it in giftCardResult;
 * scrollToEnd later reads that stored response to request the next page. Selecting a coupon stores
 * it in curMemberCouponsData, which the detail panel and single print read. Closing shows the
 * checkout form before the base close runs.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.app.print;
using CashierNew.application.view.adapter;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.widget;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CashierNew.Properties;
using CCWin.SkinClass;
using CommonLib;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// A cashier screen that shows gift coupons in a paged grid, with a detail panel and a WeChat
    /// claim QR code for the selected coupon.
    /// </summary>
    public class ChildGiftCard : BaseForm
    {
        /// <summary>
        /// Action id set on queryCouponCard's attribute; it tags that method as the handler for
        /// gift coupon query results.
        /// </summary>
        public const int QUERY_COUPON_CARD = 1001;

        /// <summary>
        /// Page last requested. initData sets it to 1, scrollToEnd sets it to the last response's
        /// Index plus one, and queryCouponCard compares incoming pages with it.
        /// </summary>
        private int currentPage = 1;

        /// <summary>
        /// Page size sent with every query. scrollToEnd compares loaded rows with TotalCount rather
        /// than this value.
        /// </summary>
        private int pageCount = 100;

        /// <summary>
        /// Coupon shown in the detail panel. It is null before any selection, after initData, or
        /// when the grid returns no selected item, and btnPrint_Click checks for that.
        /// </summary>
        private MemberCouponsData curMemberCouponsData;

        /// <summary>
        /// Last response received, whichever page it held. While it is null, scrollToEnd does
        /// nothing.
        /// </summary>
        private GiftCardResult giftCardResult;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private TableLayoutPanel detailPanel;
        private MxDataGridView gridViewCard;
        private MxButton btnPrintAll;
        private Label lbTitle;
        private Label lbCardBrandName;
        private Label line1;
        private Label lbCardTypeText;
        private MxButton btnPrint;
        private Label label2;
        private Label lbLimitUseTimeFormat;
        private Label label3;
        private Label lbEffectiveTime;
        private PictureBox imgQR;
        private Label lbQRTips;
        private Label line2;
        private Label label5;
        private Label jlbDescription_;
        private Label jlbDescription;
        private Label lbCondition_;
        private Label lbCondition;
        private Label lbShops_;
        private Label lbShops;
        private CornersPicutureBox imgLogo;

        /// <summary>
        /// InitializeComponent must run before initUI, because initUI styles controls that
        /// InitializeComponent creates.
        /// </summary>
        public ChildGiftCard()
        {
            this.InitializeComponent();
            this.Title = "送券";
            this.initUI();
            // The adapter is set before any data arrives, so the grid has it when initData fills
            // it.
            this.gridViewCard.DataGridViewItem = new GiftCardAdapter();
            this.gridViewCard.selectItem += selectItem;
            this.gridViewCard.scrollToEnd += scrollToEnd;
        }

        protected override void initUI()
        {
            btnPrintAll.initStyle(ButtonType.transparent_them_font);
            btnPrintAll.ForeColor = MxColor.Default.them_2;
            detailPanel.BackColor = MxColor.Default.line_under;
            btnPrint.initStyle(ButtonType.transparent_them_font);
            btnPrint.ForeColor = MxColor.Default.them_2;

            // line1 and line2 are labels one pixel high that act as separator lines, so only their
            // back colour is set.
            new UiParams<Label>().Add(line1).Add(line2).updateUI(line =>
            {
                line.BackColor = MxColor.Default.line_1px;
            });
            lbQRTips.ForeColor = MxColor.Default.text_2;
            // The details stay hidden until a coupon is selected.
            detailPanel.Visible = false;
            // The base initUI runs after this form's own styling.
            base.initUI();
        }

        /// <summary>
        /// Reloading clears the selection and hides the details, so Print shows its toast until a
        /// coupon is selected again.
        /// </summary>
        protected override void initData()
        {
            // The base initData runs first, then this form resets its selection, panel and page
            // before sending the request.
            base.initData();
            this.curMemberCouponsData = null;
            detailPanel.Visible = false;
            this.currentPage = 1;
            HttpAction.queryGiftCard(this.currentPage, this.pageCount);
        }

        /// <summary>
        /// Handles the response for QUERY_COUPON_CARD. Page 1 replaces the list and selects its
        /// first coupon. A later page is appended only if its Index equals currentPage, so a reply
        /// for any other page is dropped.
        /// </summary>
        [Action(action = QUERY_COUPON_CARD)]
        public void queryCouponCard(GiftCardResult giftCardResult)
        {
            // The response is stored before the page check, so a dropped page still becomes the
            // one scrollToEnd reads next.
            this.giftCardResult = giftCardResult;
            if (giftCardResult.Index == 1)
            {
                // Setting DataSource replaces every row. Index 0 is then selected so the first
                // coupon is highlighted.
                this.gridViewCard.DataSource = giftCardResult.CardList;
                this.gridViewCard.setSelectIndex(0);
            }
            else if (giftCardResult.Index == this.currentPage)
            {
                this.gridViewCard.AddSource = giftCardResult.CardList;
            }
            // Focus returns to the grid after every response, including a dropped one.
            gridViewCard.Focus();

        }

        /// <summary>
        /// Runs on the grid's selectItem event and fills each detail row from the selected coupon.
        /// </summary>
        private void selectItem()
        {
            detailPanel.Visible = true;
            // The cast expects every grid item to be a MemberCouponsData; a null selection is
            // handled below.
            curMemberCouponsData = (MemberCouponsData)this.gridViewCard.getSelectData();
            // The details panel stays visible even when nothing is selected.
            if (curMemberCouponsData == null)
            {
                DialogManage.getInstance().showToast("卡券异常，请刷新重试");
                return;
            }
            lbCardTypeText.Text = curMemberCouponsData.CardTypeText;
            // The claim link holds the login domain, merchant id, user id and this coupon's
            // CardInfoId. The QR code is rebuilt on every selection, so it always matches the
            // selected coupon.
            string claimUrl = string.Format("{0}/mobile/Card/getCard?mId={1}&merchantUserId={2}&cardInfoId={3}&type=wx ", CashierPool.loginResult.OemInfo.Domain, CashierPool.loginResult.MerchantInfo.MerchantId, CashierPool.loginResult.UserInfo.UserId, curMemberCouponsData.CardInfoId);
            // The QR image is 156 by 156, the same height as the imgQR row.
            imgQR.BackgroundImage = ZxingUtil.CreateQrCode(claimUrl, 156, 156, 0);
            lbTitle.Text = curMemberCouponsData.Title;
            lbCardBrandName.Text = curMemberCouponsData.CardBrandName;
            imgLogo.LoadAsync(curMemberCouponsData.CardLogoUrl);
            // A null or empty time list shows the Monday-to-Sunday all-day text.
            if (curMemberCouponsData.LimitUseTimeFormat == null || curMemberCouponsData.LimitUseTimeFormat.Count == 0)
            {
                lbLimitUseTimeFormat.Text = "周一至周日 全天";
            }
            else
            {
                StringBuilder stringBuilder = new StringBuilder();
                foreach (LimitUseTime limitUseTime in curMemberCouponsData.LimitUseTimeFormat)
                {
                    stringBuilder.Append(limitUseTime.Week);
                    stringBuilder.Append(" ");
                    stringBuilder.Append(limitUseTime.Time);
                    stringBuilder.Append("\n");
                }
                // Drops the trailing newline so the label ends without a blank line. Two entries
                // give "W1 T1\nW2 T2".
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Remove(stringBuilder.Length - 1, 1);
                }
                lbLimitUseTimeFormat.Text = stringBuilder.ToString();
            }
            lbEffectiveTime.Text = curMemberCouponsData.EffectiveTime;

            //优惠信息
            if (string.IsNullOrEmpty(curMemberCouponsData.CardType))
            {
                // An empty CardType is written back onto the coupon object itself, so it stays
                // GENERAL_COUPON for later readers of that object.
                curMemberCouponsData.CardType = "GENERAL_COUPON";
            }
            // Each known CardType sets its own caption and text. A type outside these five leaves
            // both labels as they were for the previous coupon.
            if (curMemberCouponsData.CardType.Equals("GENERAL_COUPON"))
            {
                jlbDescription_.Text = "优惠信息：";
                jlbDescription.Text = curMemberCouponsData.DefaultDetail;
            }
            else if (curMemberCouponsData.CardType.Equals("CASH"))
            {
                #region 优惠信息
                StringBuilder jlbDescriptionSB = new StringBuilder();
                jlbDescription_.Text = "优惠说明：";
                jlbDescriptionSB.Append("价值");
                jlbDescriptionSB.Append(curMemberCouponsData.ReduceCost);
                jlbDescriptionSB.Append("元代金券一张;");
                // The minimum-spend clause is added only when LeastCost is above zero. For
                // example, ReduceCost 10 and LeastCost 50 give "价值10元代金券一张;消费满50可用".
                if (curMemberCouponsData.LeastCost.CompareTo(decimal.Zero) > 0)
                {
                    jlbDescriptionSB.Append("消费满");
                    jlbDescriptionSB.Append(curMemberCouponsData.LeastCost);
                    jlbDescriptionSB.Append("可用");
                }
                jlbDescription.Text = jlbDescriptionSB.ToString();
                #endregion
            }
            else if (curMemberCouponsData.CardType.Equals("DISCOUNT"))
            {
                jlbDescription_.Text = "优惠折扣：";
                jlbDescription.Text = curMemberCouponsData.CouponText;
            }
            else if (curMemberCouponsData.CardType.Equals("GIFT"))
            {
                jlbDescription_.Text = "兑换内容：";
                jlbDescription.Text = curMemberCouponsData.Gift;
            }
            else if (curMemberCouponsData.CardType.Equals("GROUPON"))
            {
                jlbDescription_.Text = "团购详情：";
                jlbDescription.Text = curMemberCouponsData.DealDetail;
            }

            //使用条件
            lbCondition_.Visible = false;
            lbCondition.Visible = false;
            if (!string.IsNullOrEmpty(curMemberCouponsData.Description))
            {
                lbCondition_.Visible = true;
                lbCondition.Visible = true;
                lbCondition.Text = curMemberCouponsData.Description;
            }

            //适用门店
            StringBuilder shopNames = new StringBuilder();
            if (curMemberCouponsData.LimitShopList != null)
            {
                foreach (LimitShop limitShop in curMemberCouponsData.LimitShopList)
                {
                    // Every shop name is prefixed with the separator, and the leading one is
                    // removed below. Shops A and B give "、A、B", which becomes "A、B".
                    shopNames.Append("、").Append(limitShop.ShopName);
                }
            }

            // A null or empty shop list hides the row, and lbShops.Text is then left as it was.
            lbShops_.Visible = shopNames.Length > 0;
            lbShops.Visible = shopNames.Length > 0;

            if (shopNames.Length > 0)
            {
                shopNames.Remove(0, 1);
                lbShops.Text = shopNames.ToString();
            }

        }

        /// <summary>
        /// Runs on the grid's scrollToEnd event. Nothing happens until a first response has
        /// arrived.
        /// </summary>
        private void scrollToEnd()
        {
            if (this.giftCardResult == null)
            {
                return;
            }
            // Asks for the next page only while fewer coupons are loaded than TotalCount. For
            // example, with 100 per page and a TotalCount of 250, pages 2 and 3 are requested, and
            // the next call shows the no-more-data toast.
            if (this.gridViewCard.Source.Count < this.giftCardResult.TotalCount)
            {
                // The next page number comes from the last response's Index, not from currentPage.
                this.currentPage = this.giftCardResult.Index + 1;
                HttpAction.queryGiftCard(this.currentPage, this.pageCount);
            }
            else
            {
                DialogManage.getInstance().showToast("已经没有更多数据啦！");
            }
        }

        /// <summary>
        /// Prints the coupon shown in the detail panel, passing null as the second argument to
        /// printDiscount.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (curMemberCouponsData == null)
            {
                DialogManage.getInstance().showToast("当前数据异常，请刷新数据");
                return;
            }

            PrintHelper.getInstance().printDiscount(curMemberCouponsData, null);
        }

        /// <summary>
        /// An empty grid shows a toast and prints nothing. Otherwise each loaded coupon is printed
        /// in grid order, one printDiscount call per coupon.
        /// </summary>
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            if (gridViewCard.Source.Count == 0)
            {
                DialogManage.getInstance().showToast("当前列表为空，不能打印");
                return;
            }
            // Prints only the coupons already loaded into the grid, not every coupon counted in
            // TotalCount. Null entries are skipped.
            foreach (var item in gridViewCard.Source)
            {
                if (item != null)
                {
                    // The cast expects every item in Source to be a MemberCouponsData.
                    PrintHelper.getInstance().printDiscount((MemberCouponsData)item, null);
                }
            }

        }

        public override void close()
        {
            // The checkout form is shown before this form closes.
            MxUiManage.getInstance().showCheckoutForm();
            base.close();
        }

        /// <summary>
        /// gridViewCard is created with the components container, so disposing components here also
        /// disposes the grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The outer table has columns of 40, 20 and 40 percent. Row 0 holds the
        /// title and the Print-all button, and row 1 holds the grid across the first two columns.
        /// The detail panel fills the third column over both rows. Its 14 rows size to their
        /// content, and the last one takes the space that is left. The grid's starting Source comes
        /// from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChildGiftCard));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.detailPanel = new TableLayoutPanel();
            this.lbTitle = new Label();
            this.lbCardBrandName = new Label();
            this.line1 = new Label();
            this.lbCardTypeText = new Label();
            this.btnPrint = new MxButton();
            this.label2 = new Label();
            this.lbLimitUseTimeFormat = new Label();
            this.label3 = new Label();
            this.lbEffectiveTime = new Label();
            this.imgQR = new PictureBox();
            this.lbQRTips = new Label();
            this.line2 = new Label();
            this.label5 = new Label();
            this.jlbDescription_ = new Label();
            this.jlbDescription = new Label();
            this.lbCondition_ = new Label();
            this.lbCondition = new Label();
            this.lbShops_ = new Label();
            this.lbShops = new Label();
            this.imgLogo = new CornersPicutureBox();
            this.gridViewCard = new MxDataGridView(this.components);
            this.btnPrintAll = new MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.detailPanel.SuspendLayout();
            ((ISupportInitialize)this.imgQR).BeginInit();
            ((ISupportInitialize)this.imgLogo).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.detailPanel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridViewCard, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnPrintAll, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(800, 550);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Default;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("微软雅黑", 10F);
            this.label1.ImageAlign = ContentAlignment.TopLeft;
            this.label1.Location = new Point(5, 0);
            this.label1.Margin = new Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(310, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "所有卡券";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // detailPanel
            // 
            this.detailPanel.ColumnCount = 3;
            this.detailPanel.ColumnStyles.Add(new ColumnStyle());
            this.detailPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.detailPanel.ColumnStyles.Add(new ColumnStyle());
            this.detailPanel.Controls.Add(this.lbTitle, 1, 0);
            this.detailPanel.Controls.Add(this.lbCardBrandName, 1, 1);
            this.detailPanel.Controls.Add(this.line1, 0, 2);
            this.detailPanel.Controls.Add(this.lbCardTypeText, 0, 3);
            this.detailPanel.Controls.Add(this.btnPrint, 2, 3);
            this.detailPanel.Controls.Add(this.label2, 0, 4);
            this.detailPanel.Controls.Add(this.lbLimitUseTimeFormat, 1, 4);
            this.detailPanel.Controls.Add(this.label3, 0, 5);
            this.detailPanel.Controls.Add(this.lbEffectiveTime, 1, 5);
            this.detailPanel.Controls.Add(this.imgQR, 0, 6);
            this.detailPanel.Controls.Add(this.lbQRTips, 0, 7);
            this.detailPanel.Controls.Add(this.line2, 0, 8);
            this.detailPanel.Controls.Add(this.label5, 0, 9);
            this.detailPanel.Controls.Add(this.jlbDescription_, 0, 10);
            this.detailPanel.Controls.Add(this.jlbDescription, 1, 10);
            this.detailPanel.Controls.Add(this.lbCondition_, 0, 11);
            this.detailPanel.Controls.Add(this.lbCondition, 1, 11);
            this.detailPanel.Controls.Add(this.lbShops_, 0, 12);
            this.detailPanel.Controls.Add(this.lbShops, 1, 12);
            this.detailPanel.Controls.Add(this.imgLogo, 0, 0);
            this.detailPanel.Dock = DockStyle.Fill;
            this.detailPanel.Location = new Point(480, 0);
            this.detailPanel.Margin = new Padding(0);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Padding = new Padding(10);
            this.detailPanel.RowCount = 14;
            this.tableLayoutPanel1.SetRowSpan(this.detailPanel, 2);
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle());
            this.detailPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.detailPanel.Size = new Size(320, 550);
            this.detailPanel.TabIndex = 2;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.lbTitle, 2);
            this.lbTitle.Dock = DockStyle.Fill;
            this.lbTitle.Font = new Font("微软雅黑", 12F);
            this.lbTitle.Location = new Point(89, 10);
            this.lbTitle.Margin = new Padding(0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(221, 21);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "title";
            this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbCardBrandName
            // 
            this.lbCardBrandName.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.lbCardBrandName, 2);
            this.lbCardBrandName.Dock = DockStyle.Fill;
            this.lbCardBrandName.Font = new Font("微软雅黑", 10F);
            this.lbCardBrandName.Location = new Point(89, 34);
            this.lbCardBrandName.Margin = new Padding(0, 3, 0, 3);
            this.lbCardBrandName.Name = "lbCardBrandName";
            this.lbCardBrandName.Size = new Size(221, 23);
            this.lbCardBrandName.TabIndex = 2;
            this.lbCardBrandName.Text = "brandName";
            this.lbCardBrandName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // line1
            // 
            this.detailPanel.SetColumnSpan(this.line1, 3);
            this.line1.Dock = DockStyle.Fill;
            this.line1.Location = new Point(10, 70);
            this.line1.Margin = new Padding(0, 10, 0, 10);
            this.line1.Name = "line1";
            this.line1.Size = new Size(300, 1);
            this.line1.TabIndex = 3;
            // 
            // lbCardTypeText
            // 
            this.lbCardTypeText.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.lbCardTypeText, 2);
            this.lbCardTypeText.Dock = DockStyle.Fill;
            this.lbCardTypeText.Font = new Font("微软雅黑", 12F);
            this.lbCardTypeText.Location = new Point(10, 81);
            this.lbCardTypeText.Margin = new Padding(0);
            this.lbCardTypeText.Name = "lbCardTypeText";
            this.lbCardTypeText.Size = new Size(200, 32);
            this.lbCardTypeText.TabIndex = 4;
            this.lbCardTypeText.Text = "cardType";
            this.lbCardTypeText.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = Color.Transparent;
            this.btnPrint.ControlState = ControlState.Normal;
            this.btnPrint.DownBack = null;
            this.btnPrint.Font = new Font("微软雅黑", 9.75F);
            this.btnPrint.IsDrawGlass = false;
            this.btnPrint.IsLimit = false;
            this.btnPrint.Location = new Point(210, 81);
            this.btnPrint.Margin = new Padding(0);
            this.btnPrint.MouseBack = null;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.NormlBack = null;
            this.btnPrint.PressForeColor = Color.Empty;
            this.btnPrint.RoundStyle = RoundStyle.All;
            this.btnPrint.Selectable = true;
            this.btnPrint.Size = new Size(100, 32);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "打印二维码";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("微软雅黑", 10F);
            this.label2.Location = new Point(10, 116);
            this.label2.Margin = new Padding(0, 3, 0, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(79, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "可用时间：";
            // 
            // lbLimitUseTimeFormat
            // 
            this.lbLimitUseTimeFormat.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.lbLimitUseTimeFormat, 2);
            this.lbLimitUseTimeFormat.Dock = DockStyle.Fill;
            this.lbLimitUseTimeFormat.Font = new Font("微软雅黑", 10F);
            this.lbLimitUseTimeFormat.Location = new Point(89, 116);
            this.lbLimitUseTimeFormat.Margin = new Padding(0, 3, 3, 3);
            this.lbLimitUseTimeFormat.Name = "lbLimitUseTimeFormat";
            this.lbLimitUseTimeFormat.Size = new Size(218, 20);
            this.lbLimitUseTimeFormat.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("微软雅黑", 10F);
            this.label3.Location = new Point(10, 142);
            this.label3.Margin = new Padding(0, 3, 0, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "可用日期：";
            // 
            // lbEffectiveTime
            // 
            this.lbEffectiveTime.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.lbEffectiveTime, 2);
            this.lbEffectiveTime.Dock = DockStyle.Fill;
            this.lbEffectiveTime.Font = new Font("微软雅黑", 10F);
            this.lbEffectiveTime.Location = new Point(89, 142);
            this.lbEffectiveTime.Margin = new Padding(0, 3, 3, 3);
            this.lbEffectiveTime.Name = "lbEffectiveTime";
            this.lbEffectiveTime.Size = new Size(218, 20);
            this.lbEffectiveTime.TabIndex = 9;
            // 
            // imgQR
            // 
            this.imgQR.BackgroundImageLayout = ImageLayout.Center;
            this.detailPanel.SetColumnSpan(this.imgQR, 3);
            this.imgQR.Dock = DockStyle.Fill;
            this.imgQR.Location = new Point(13, 168);
            this.imgQR.Name = "imgQR";
            this.imgQR.Size = new Size(294, 156);
            this.imgQR.TabIndex = 10;
            this.imgQR.TabStop = false;
            // 
            // lbQRTips
            // 
            this.lbQRTips.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.lbQRTips, 3);
            this.lbQRTips.Dock = DockStyle.Fill;
            this.lbQRTips.Font = new Font("微软雅黑", 10F);
            this.lbQRTips.Location = new Point(15, 332);
            this.lbQRTips.Margin = new Padding(5);
            this.lbQRTips.Name = "lbQRTips";
            this.lbQRTips.Size = new Size(290, 20);
            this.lbQRTips.TabIndex = 11;
            this.lbQRTips.Text = "请顾客使用微信扫码领取";
            this.lbQRTips.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // line2
            // 
            this.detailPanel.SetColumnSpan(this.line2, 3);
            this.line2.Dock = DockStyle.Fill;
            this.line2.Location = new Point(13, 357);
            this.line2.Name = "line2";
            this.line2.Size = new Size(294, 1);
            this.line2.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.label5, 3);
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new Font("微软雅黑", 12F);
            this.label5.Location = new Point(10, 368);
            this.label5.Margin = new Padding(0, 10, 0, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(300, 21);
            this.label5.TabIndex = 13;
            this.label5.Text = "使用规则";
            // 
            // jlbDescription_
            // 
            this.jlbDescription_.AutoSize = true;
            this.jlbDescription_.Dock = DockStyle.Fill;
            this.jlbDescription_.Font = new Font("微软雅黑", 10F);
            this.jlbDescription_.Location = new Point(10, 402);
            this.jlbDescription_.Margin = new Padding(0, 3, 0, 3);
            this.jlbDescription_.Name = "jlbDescription_";
            this.jlbDescription_.Size = new Size(79, 20);
            this.jlbDescription_.TabIndex = 14;
            // 
            // jlbDescription
            // 
            this.jlbDescription.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.jlbDescription, 2);
            this.jlbDescription.Dock = DockStyle.Fill;
            this.jlbDescription.Font = new Font("微软雅黑", 10F);
            this.jlbDescription.Location = new Point(89, 402);
            this.jlbDescription.Margin = new Padding(0, 3, 3, 3);
            this.jlbDescription.Name = "jlbDescription";
            this.jlbDescription.Size = new Size(218, 20);
            this.jlbDescription.TabIndex = 15;
            // 
            // lbCondition_
            // 
            this.lbCondition_.AutoSize = true;
            this.lbCondition_.Dock = DockStyle.Fill;
            this.lbCondition_.Font = new Font("微软雅黑", 10F);
            this.lbCondition_.Location = new Point(10, 428);
            this.lbCondition_.Margin = new Padding(0, 3, 0, 3);
            this.lbCondition_.Name = "lbCondition_";
            this.lbCondition_.Size = new Size(79, 20);
            this.lbCondition_.TabIndex = 16;
            this.lbCondition_.Text = "使用条件：";
            // 
            // lbCondition
            // 
            this.lbCondition.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.lbCondition, 2);
            this.lbCondition.Dock = DockStyle.Fill;
            this.lbCondition.Font = new Font("微软雅黑", 10F);
            this.lbCondition.Location = new Point(89, 428);
            this.lbCondition.Margin = new Padding(0, 3, 3, 3);
            this.lbCondition.Name = "lbCondition";
            this.lbCondition.Size = new Size(218, 20);
            this.lbCondition.TabIndex = 17;
            // 
            // lbShops_
            // 
            this.lbShops_.AutoSize = true;
            this.lbShops_.Dock = DockStyle.Fill;
            this.lbShops_.Font = new Font("微软雅黑", 10F);
            this.lbShops_.Location = new Point(10, 454);
            this.lbShops_.Margin = new Padding(0, 3, 0, 3);
            this.lbShops_.Name = "lbShops_";
            this.lbShops_.Size = new Size(79, 20);
            this.lbShops_.TabIndex = 18;
            this.lbShops_.Text = "适用门店：";
            // 
            // lbShops
            // 
            this.lbShops.AutoSize = true;
            this.detailPanel.SetColumnSpan(this.lbShops, 2);
            this.lbShops.Dock = DockStyle.Fill;
            this.lbShops.Font = new Font("微软雅黑", 10F);
            this.lbShops.Location = new Point(89, 454);
            this.lbShops.Margin = new Padding(0, 3, 3, 3);
            this.lbShops.Name = "lbShops";
            this.lbShops.Size = new Size(218, 20);
            this.lbShops.TabIndex = 19;
            // 
            // imgLogo
            // 
            this.imgLogo.Location = new Point(20, 10);
            this.imgLogo.Margin = new Padding(10, 0, 0, 0);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Randus = 6;
            this.detailPanel.SetRowSpan(this.imgLogo, 2);
            this.imgLogo.Size = new Size(50, 50);
            this.imgLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgLogo.TabIndex = 20;
            this.imgLogo.TabStop = false;
            // 
            // gridViewCard
            // 
            this.gridViewCard.AddSource = null;
            this.gridViewCard.AutoScroll = true;
            this.gridViewCard.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.gridViewCard, 2);
            this.gridViewCard.DataGridViewItem = null;
            this.gridViewCard.DataSource = null;
            this.gridViewCard.Dock = DockStyle.Fill;
            this.gridViewCard.IsAddClickColor = true;
            this.gridViewCard.IsInverse = false;
            this.gridViewCard.Location = new Point(0, 50);
            this.gridViewCard.Margin = new Padding(0);
            this.gridViewCard.Name = "gridViewCard";
            this.gridViewCard.Padding = new Padding(10, 0, 10, 10);
            this.gridViewCard.SelectColor = Color.FromArgb(255, 246, 237);
            this.gridViewCard.SelectIndex = -1;
            this.gridViewCard.Size = new Size(480, 500);
            this.gridViewCard.Source = (List<object>)resources.GetObject("gridViewCard.Source");
            this.gridViewCard.Spacing = 10;
            this.gridViewCard.TabIndex = 3;
            // 
            // btnPrintAll
            // 
            this.btnPrintAll.BackColor = Color.Transparent;
            this.btnPrintAll.ControlState = ControlState.Normal;
            this.btnPrintAll.Dock = DockStyle.Right;
            this.btnPrintAll.DownBack = null;
            this.btnPrintAll.Font = new Font("微软雅黑", 9.75F);
            this.btnPrintAll.IsDrawGlass = false;
            this.btnPrintAll.IsLimit = false;
            this.btnPrintAll.Location = new Point(351, 9);
            this.btnPrintAll.Margin = new Padding(0, 9, 9, 9);
            this.btnPrintAll.MouseBack = null;
            this.btnPrintAll.Name = "btnPrintAll";
            this.btnPrintAll.NormlBack = null;
            this.btnPrintAll.PressForeColor = Color.Empty;
            this.btnPrintAll.RoundStyle = RoundStyle.All;
            this.btnPrintAll.Selectable = true;
            this.btnPrintAll.Size = new Size(120, 32);
            this.btnPrintAll.TabIndex = 4;
            this.btnPrintAll.Text = "打印所有二维码";
            this.btnPrintAll.UseVisualStyleBackColor = false;
            this.btnPrintAll.Click += new EventHandler(this.btnPrintAll_Click);
            // 
            // ChildGiftCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(800, 550);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChildGiftCard";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.detailPanel.ResumeLayout(false);
            this.detailPanel.PerformLayout();
            ((ISupportInitialize)this.imgQR).EndInit();
            ((ISupportInitialize)this.imgLogo).EndInit();
            this.ResumeLayout(false);
        }
    }
}
