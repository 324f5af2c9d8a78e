/*
 * Lets a cashier issue an invoice for one trade by swapping three panels in and out of the
 * dialog's Controls. show() stores the trade, puts up a tips panel saying invoice details and tax
 * rates are not set, starts an invoice-status request and fills the form fields. Calling
 * checkInvoiceStatus(true) replaces the tips with the form panel, whose two buttons validate input
 * and send HttpAction.applyInvoice. applyInvoiceSucceed then either prints or shows a QR panel
 * that is built on first use. tradeData and realAmount are set by show() and read by applyInvoice,
 * so show() with a trade must run before either button is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;

namespace CashierNew.application.view.dialog
{
    public partial class OpenInvoiceDialog : BaseDialog
    {
        //开票二维码
        private TableLayoutPanel qrPanel;
        /// <summary>
        /// Built once by initTipsPanel and reused by every later show() call.
        /// </summary>
        private TableLayoutPanel tipsPanel;
        /// <summary>
        /// Created only inside initQRPanel, so it stays null until the first QR result.
        /// </summary>
        private PictureBox imgQR;
        private TradeData tradeData;
        /// <summary>
        /// Net trade amount: income minus all refunds. For example, income 100 with refunds of 30
        /// and 20 gives 50. It is both the default invoice amount and the upper limit for it.
        /// </summary>
        private decimal realAmount;

        public OpenInvoiceDialog()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Applies theme colors and fonts to the designer controls before the base class runs its
        /// own setup.
        /// </summary>
        protected override void InitUI()
        {
            lbTradeAmount.ForeColor = MxColor.Default.text_red;
            tfAmount.centerToVertical(15, 15);
            tfAmount.Font = MxFont.Default.font_10px;
            new UiParams<Label>()
                .Add(line1)
                .Add(line2)
                .updateUI(line => { line.BackColor = MxColor.Default.line_1px; });

            label5.ForeColor = MxColor.Default.text_edit;

            new UiParams<Label>()
                .Add(label7)
                .Add(label8).updateUI(lb => { lb.ForeColor = MxColor.Default.text_2; });
            base.InitUI();
        }

        /// <summary>
        /// Clearing Controls first removes whichever panel was showing before, either the form or
        /// the QR view. The tips panel stays until checkInvoiceStatus(true) is called. If tradeData
        /// is null, only the tips panel is shown and the fields keep their earlier values.
        /// </summary>
        public void show(TradeData tradeData)
        {
            this.tradeData = tradeData;
            Controls.Clear();
            if (tipsPanel == null) { 
                initTipsPanel();
            }
            Controls.Add(tipsPanel);
            if (tradeData != null)
            {
                // The request is not awaited here, so the fields below are filled while the tips
                // panel is still on screen.
                HttpAction.checkInvoiceStatus();
                realAmount = tradeData.IncomeAmount;
                if (tradeData.RefundList != null)
                {
                    foreach (RefundData item in tradeData.RefundList)
                    {
                        realAmount = realAmount - item.RefundAmount;
                    }
                }
               
                lbTradeAmount.Text = string.Format("￥{0}", DecimalUtil.decimal2String(realAmount));
                cbName.Items.Clear();
                // Both the settings object and its product list may be null, and null entries are
                // skipped, so the combo box can end up empty.
                if (CashierPool.invoiceSettingData != null && CashierPool.invoiceSettingData.ProductList != null)
                {
                    foreach (InvoiceProduct data in CashierPool.invoiceSettingData.ProductList)
                    {
                        if (data != null)
                        {
                            cbName.Items.Add(data);
                        }
                    }
                }

                // Picking the first product by default lets applyInvoice pass its product check
                // without user action. With no products the selection stays empty and applyInvoice
                // rejects the request.
                if (cbName.Items.Count > 0)
                {
                    cbName.SelectedIndex = 0;
                }
                // Pre-fills the full net amount, so the cashier only edits it to invoice part of
                // the trade.
                tfAmount.Text = DecimalUtil.decimal2String(realAmount);
                tfAmount.selectToEnd();
                // Any pay type not listed here gets the generic icon.
                switch (tradeData.PayType)
                {
                    case "wx_pay":
                        imgPayType.BackgroundImage = Resources.pay_wechatpay_hand_over_icon;
                        break;
                    case "ali_pay":
                        imgPayType.BackgroundImage = Resources.pay_alipay_hand_over_icon;
                        break;
                    case "member_wallet":
                        imgPayType.BackgroundImage = Resources.pay_member_wallet_hand_over_icon;
                        break;
                    default:
                        imgPayType.BackgroundImage = Resources.pay_total_hand_over_icon;
                        break;

                }
            }
            Show();
        }

        /// <summary>
        /// Lays out the panel as an icon row, a message row, and a sentence split over three cells.
        /// The middle cell holds the clickable "go to settings" label and sizes to fit it, while
        /// the 46/54 percent side columns share the remaining width.
        /// </summary>
        private void initTipsPanel()
        {
            if (tipsPanel == null)
            {
                tipsPanel = new TableLayoutPanel();
                tipsPanel.ColumnCount = 3;
                tipsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46F));
                tipsPanel.ColumnStyles.Add(new ColumnStyle());
                tipsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 54F));
                tipsPanel.RowCount = 3;
                tipsPanel.RowStyles.Add(new RowStyle());
                tipsPanel.RowStyles.Add(new RowStyle());
                tipsPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                tipsPanel.Dock = DockStyle.Fill;
                tipsPanel.Margin = new Padding(0);

                PictureBox picImg = new PictureBox();
                picImg.Dock = DockStyle.Fill;
                picImg.Height = 160;
                picImg.BackgroundImage = Resources.payment_tips_red_icon;
                picImg.BackgroundImageLayout = ImageLayout.Center;
                tipsPanel.SetColumnSpan(picImg, 3);
                tipsPanel.Controls.Add(picImg, 0, 0);

                Label lb1 = new Label();
                lb1.Text = "您还没有设置开票明细和税率，";
                lb1.Dock = DockStyle.Fill;
                lb1.Font = MxFont.Default.font_10px;
                lb1.TextAlign = ContentAlignment.MiddleCenter;
                lb1.ForeColor = MxColor.Default.text_1;
                tipsPanel.SetColumnSpan(lb1, 3);
                tipsPanel.Controls.Add(lb1, 0,1);

                Label lb2 = new Label();
                lb2.Text = "请点击";
                lb2.Dock = DockStyle.Fill;
                lb2.Font = MxFont.Default.font_10px;
                lb2.TextAlign = ContentAlignment.TopRight;
                lb2.ForeColor = MxColor.Default.text_1;
                lb2.Margin = new Padding(0);
                tipsPanel.Controls.Add(lb2, 0,2);

                Label lb3 = new Label();
                lb3.Text = "前往设置";
                lb3.Dock = DockStyle.Fill;
                lb3.Font = MxFont.Default.font_10px;
                lb3.TextAlign = ContentAlignment.TopCenter;
                lb3.ForeColor = MxColor.Default.them_2;
                lb3.Margin = new Padding(0);
                lb3.AutoSize = true;
                lb3.Cursor = System.Windows.Forms.Cursors.Hand;
                lb3.Click += go_setting;
                tipsPanel.Controls.Add(lb3,1, 2);

                Label lb4 = new Label();
                lb4.Text = "进行设置！";
                lb4.Dock = DockStyle.Fill;
                lb4.Font = MxFont.Default.font_10px;
                lb4.TextAlign = ContentAlignment.TopLeft;
                lb4.ForeColor = MxColor.Default.text_1;
                lb4.Margin = new Padding(0);
                tipsPanel.Controls.Add(lb4, 2, 2);
            }
        }

        /// <summary>
        /// The dialog closes before the app moves to the settings child form of the main form.
        /// </summary>
        private void go_setting(object sender, EventArgs e)
        {
            this.Close();
            MxUiManage.getInstance().showChildForm<form.FormMain,form.ChildSetting>();
        }

        /// <summary>
        /// Only true acts; false leaves the tips panel in place.
        /// </summary>
        public void checkInvoiceStatus(bool isOpen)
        {
            if (isOpen)
            {
                this.Controls.Clear();
                this.Controls.Add(openInvoicePanel);
            }
        }

        /// <summary>
        /// Type 1 is the print path. applyInvoiceSucceed uses the same code to send the result to
        /// the printer.
        /// </summary>
        private void imgButton2_Click(object sender, EventArgs e)
        {
            applyInvoice("申请开发票中",1);
        }

        /// <summary>
        /// Type 2 is the QR path. applyInvoiceSucceed uses the same code to show the QR panel.
        /// </summary>
        private void imgButton1_Click(object sender, EventArgs e)
        {
            applyInvoice("加载二维码中",2);
        }

        /// <summary>
        /// Checks run in this order: the net amount and the entered amount must both be above zero
        /// (CompareTo &lt; 1 means less than or equal to zero), the entered amount must not exceed
        /// realAmount, and a product must be selected. With realAmount 50, an entry of 60 is
        /// rejected, while 50 or 0.01 pass. The raw text is sent, not the parsed decimal.
        /// </summary>
        private bool applyInvoice(String tips, int type)
        {
            if (realAmount.CompareTo(decimal.Zero) < 1 || DecimalUtil.getDecimal(tfAmount.Text).CompareTo(decimal.Zero) < 1)
            {
                DialogManage.getInstance().showToast("金额需大于0才开票");
                return false;
            }

            if (DecimalUtil.getDecimal(tfAmount.Text).CompareTo(realAmount) == 1)
            {
                DialogManage.getInstance().showToast("开票金额不能大于流水金额");
                return false;
            }
            if (cbName.SelectedItem == null)
            {
                DialogManage.getInstance().showToast("请选择货物名称");
                return false;
            }
            HttpAction.applyInvoice(tfAmount.Text , tradeData.TradeId, ((InvoiceProduct)cbName.SelectedItem).Id , tips, type);
            return true;
        }

        /// <summary>
        /// Type 1 prints CashierPool.invoicePrintData. Type 2 swaps in the QR panel, building it on
        /// first use, and draws the QR code from that data's QrcodeUrl at 220 by 220 pixels. Any
        /// other type does nothing.
        /// </summary>
        public void applyInvoiceSucceed(int type)
        {
            switch (type)
            {
                case 1:
                    PrintHelper.getInstance().printInvoice(CashierPool.invoicePrintData);
                    break;
                case 2:
                    if (qrPanel == null)
                    {
                        initQRPanel();
                    }
                    Controls.Clear();
                    Controls.Add(qrPanel);
                    qrPanel.Focus();
                    if (imgQR != null)
                    {
                        imgQR.BackgroundImage = ZxingUtil.CreateQrCode(CashierPool.invoicePrintData?.QrcodeUrl, 220,220);
                    }
                    break;
            }
        }

        private void initQRPanel()
        {
            if (qrPanel == null)
            {
                qrPanel = new TableLayoutPanel();
                imgQR = new PictureBox();
                Label label = new Label();
                MxButton back = new MxButton();
                back.Selectable = true;
                qrPanel.SuspendLayout();
                qrPanel.ColumnCount = 1;
                qrPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                qrPanel.Controls.Add(imgQR, 0, 0);
                qrPanel.Controls.Add(label, 0, 1);
                qrPanel.Controls.Add(back, 0, 2);
                qrPanel.Dock = DockStyle.Fill;
                qrPanel.Margin = new Padding(0);
                qrPanel.Padding = new Padding(0, 20, 0, 10);
                qrPanel.RowCount = 3;
                qrPanel.RowStyles.Add(new RowStyle());
                qrPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                qrPanel.RowStyles.Add(new RowStyle());
                //
                // imgQR
                //
                imgQR.BackgroundImageLayout = ImageLayout.Center;
                imgQR.Dock = DockStyle.Fill;
                imgQR.Size = new Size(372, 230);
                //
                // label
                //
                label.AutoSize = true;
                label.Dock = DockStyle.Fill;
                label.Font = MxFont.Default.font_10px;
                label.Text = "请顾客使用微信扫一扫查看发票内容";
                label.TextAlign = ContentAlignment.TopCenter;
                back.Dock = DockStyle.Fill;
                back.Text = "返回";
                back.Size = new Size(366, 32);
                // With the button 366 pixels wide, (366 - 120) / 2 = 123 pixels of margin on each
                // side leaves about 120 pixels for the docked button, which centers it.
                back.Margin = new Padding((back.Width - 120) / 2, 0, (back.Width - 120) / 2, 0);
                back.initStyle(ButtonType.raduis32_fill);
                back.Click += back_Click;
               
                qrPanel.ResumeLayout(false);
                qrPanel.PerformLayout();
            }
        }
        
        /// <summary>
        /// Returns to the form panel, not the tips panel, so the cashier keeps the entered amount
        /// and product and can try the other button.
        /// </summary>
        private void back_Click(object sender, EventArgs e)
        {
            this.Controls.Clear();
            this.Controls.Add(openInvoicePanel);
            openInvoicePanel.Focus();
        }
    }
}
