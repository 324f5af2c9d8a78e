/*
 * A compact checkout form. The cashier enters an amount, an optional non-discount amount and a
 * payment code, and goCheckout packs them into a PayData for MainController. The public methods
 * tagged with the Action attribute match the integer constants declared below, and let code
 * outside the form push in a code, an amount, a network state, a clear request or a sku update.
 * When the checkout setting IsOpenSkuProduct is on, a side pane lists the shared
 * CashierPool.selectWxCouponSkuDatas seven items at a time, and items with a positive Count travel
 * with the payment as goods details. initUI wires listeners and styles once from the constructor,
 * while initData sets the per-shop button layout and reloads the sku pane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using CashierNew.application.model;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.app.controller;
using CashierNew.application.app.print;
using CashierNew.application.app.utils;
using CCWin.SkinControl;
using CashierNew.application.app.attribute;
using CashierNew.application.view.widget;
using CashierNew.application.view.dialog;
using CashierNew.application.view.adapter;
using CashierNew.Properties;
using System.Drawing.Drawing2D;

namespace CashierNew.application.view.form
{
    public partial class FormCheckoutMini : BaseForm
    {
        /// <summary>
        /// Keeps the last remark dialog opened, so btnRemark_Click can ignore a second click while
        /// that dialog is still visible.
        /// </summary>
        private RemarkDialog remarkDialog;
        /// <summary>
        /// Set to true once the user picks the always-clear option in the sku warning dialog; from
        /// then on, closing the form empties the selected sku list without asking. Nothing in this
        /// class sets it back to false.
        /// </summary>
        private bool isClearSku = false;

        /// <summary>
        /// Zero-based page of selectWxCouponSkuDatas last loaded into skuView. getPageList turns it
        /// into a Skip offset, scrollToEnd advances it, and initData and btnClear_Click reset it to
        /// 0.
        /// </summary>
        private int index = 0;
        /**
        * 请求条码
        * */
        public const int REQUEST_CODE = 1;
        /**
        * 请求金额
        * */
        public const int REQUEST_AMOUNT = 2;
        /**
        * 清空输入
        * */
        public const int CLEAR_EDITEXT = 3;
        /**
         * 开始收银
         * */
        public const int GO_CHECKOUT = 4;
        /**
         * 刷新网络
         * */
        public const int REFRESH_NETWORK = 5;

        /**
         * 清除金额
         * */
        public const int CLEAR_AMOUNT = 6;

        /**
         * 搜索微信代金券单品数据
         * */
        public const int FIND_WX_COUPON_SKU_DATA = 7;

        public FormCheckoutMini()
        {
            // The controls must exist before initUI attaches listeners and styles to them, so
            // InitializeComponent has to run first.
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            base.initUI();

            // Each of the three payment fields reports focus to etFocusChange, which points the
            // on-screen keyboard at whichever field was entered last.
            etAmount.GotFocus += etFocusChange;
            etCode.GotFocus += etFocusChange;
            etNotDiscount.GotFocus += etFocusChange;

            //头部监听
            tpTop.MouseMove += title_MouseMove;
            // Mouse moves over the header's labels and panel are forwarded too, so they reach the
            // base title handler and not only tpTop's own background.
            lbNetwork.MouseMove += title_MouseMove;
            lbAmount.MouseMove += title_MouseMove;
            lbCode.MouseMove += title_MouseMove;
            plControl.MouseMove += title_MouseMove;
            lbUnDiscountAmount.MouseMove += title_MouseMove;

            //颜色
            line.LineColor = MxColor.Default.them_3;
            line1.BackColor = MxColor.Default.line_1px;
            line2.BackColor = MxColor.Default.line_1px;
            line3.BackColor = MxColor.Default.line_1px;
            // The edit fields sit on the theme-coloured header, so their inner text boxes take the
            // same background, white text and right alignment.
            etAmount.TextBox.TextAlign = HorizontalAlignment.Right;
            etAmount.TextBox.BackColor = MxColor.Default.them_main;
            etAmount.TextBox.ForeColor = MxColor.Default.color_white;
            etAmount.Font = MxFont.Default.font_20px_common;

            etNotDiscount.TextBox.TextAlign = HorizontalAlignment.Right;
            etNotDiscount.TextBox.BackColor = MxColor.Default.them_main;
            etNotDiscount.TextBox.ForeColor = MxColor.Default.color_white;
            etNotDiscount.Font = MxFont.Default.font_10px_common;

            etCode.TextBox.TextAlign = HorizontalAlignment.Right;
            etCode.TextBox.BackColor = MxColor.Default.them_main;
            etCode.TextBox.ForeColor = MxColor.Default.color_white;
            etCode.Font = MxFont.Default.font_10px_common;

            lbAmount.Font = MxFont.Default.font_20px_common;
            lbUnDiscountAmount.Font = MxFont.Default.font_10px_common;
            lbCode.Font = MxFont.Default.font_10px_common;

            //top colro 
            tpTop.BackColor = MxColor.Default.them_main;

            btnWaitFinish.initStyle(ButtonType.raduis4_fill_them2);
            btnQueryMember.initStyle(ButtonType.raduis4_fill_them2);
            btnRemark.initStyle(ButtonType.raduis4_fill_them2);
            btnPoint.initStyle(ButtonType.raduis4_fill_them2);

            //skupane
            skuPane.BackColor = MxColor.Default.line_under;
            lbSkuTitle.Font = MxFont.Default.font_10px_bold;
            etSku.Font = MxFont.Default.font_10px;
            etSku.centerToVertical(3, 3);
            etSku.BackColor = MxColor.Default.color_white;

            btnRearch.initStyle(ButtonType.raduis32_fill);
            btnRearch.Font = MxFont.Default.font_10px;
            btnRearch.Radius = 24;
            btnClear.initStyle(ButtonType.raduis32_line_them);
            btnClear.Font = MxFont.Default.font_10px;
            btnClear.Radius = 24;

            lbSkuCount.Font = MxFont.Default.font_10px;
            lbSkuAmount.Font = MxFont.Default.font_10px;
            lbSkuAmount.ForeColor = MxColor.Default.text_red;

            // On hiding, the payment code is always wiped. The amount is wiped only when the
            // checkout setting IsClearAmount is on; otherwise it stays for the next time the form
            // is shown.
            VisibleChanged += (sender, e) =>
            {
                if (!Visible)
                {
                    etCode.Text = "";

                    if (CashierPool.checkoutSetting.IsClearAmount)
                    {
                        etAmount.Text = "";
                    }
                }
            };

            // The checkout key starts a normal payment. The extra key is dispatched by its current
            // caption, which initData sets: 押金收款(Y) starts a deposit payment through
            // goCheckout(true), 备注 opens the remark dialog, and any other caption does nothing.
            keyBoard1.setClickListener(new KeyBoard.CheckoutListener(() =>
            {
                goCheckout();
            }), new KeyBoard.OtherdListener(() =>
            {
                switch (keyBoard1.OtherButton.Text)
                {
                    case "备注":
                        btnRemark_Click(null, null);
                        break;
                    case "押金收款(Y)":
                        goCheckout(true);
                        break;
                }
            }));

            // Every edit of the amount or the code is passed to MainController.textChange, with 0
            // marking the amount field and 1 the code field.
            etAmount.TextChangeListener = new EditText.TextChangeDelegate((string amount) =>
            {
                MainController.textChange(amount, 0);
            });

            etCode.TextChangeListener = new EditText.TextChangeDelegate((string code) =>
            {
                MainController.textChange(code, 1);
            });

            // Restores the amount that btnQueryMember_Click saves in CashierPool.amount before it
            // switches to the member form.
            etAmount.Text = CashierPool.amount;

            skuView.DataGridViewItem = new SkuProductAdapter();
            // Recomputes the footer totals from the whole selected list, not only the pages loaded
            // so far. Example: an item with Count 2 at Price 3.50 and one with Count 1 at Price 10
            // give a count of 3 and an amount of 17.00 before formatting.
            skuView.dataChangeMonitor += () =>
            {
                int count = 0;
                decimal amount = 0;
                foreach (WxCouponSkuData data in CashierPool.selectWxCouponSkuDatas)
                {
                    count += data.Count;
                    amount += (data.Price * DecimalUtil.getDecimal(data.Count.ToString()));
                }

                lbSkuCount.Text = $"共{count}个";
                lbSkuAmount.Text = $"￥{DecimalUtil.decimal2String(amount)}";
            };

            // When the view is scrolled to its end and shows fewer rows than the selected list
            // holds, the next page is appended on the UI thread and the new rows get key handlers.
            // Otherwise a toast reports that there is no more data.
            skuView.scrollToEnd +=
                () =>
                {
                    if (skuView.Count() < CashierPool.selectWxCouponSkuDatas.Count())
                    {
                        index++;
                        MxUiManage.getInstance().currForm.Invoke(new Action(() =>
                        {
                            skuView.AddSource = getPageList(index);
                            addPressEvent(skuView.Controls);
                        }));
                    }
                    else
                    {
                        DialogManage.getInstance().showToast("已经没有更多数据啦！");
                    }
                };

            lbSkuCount.Text = "共0个";
            lbSkuAmount.Text = "￥0.00";

            // The scanner hook's isNoInput flag is true exactly while the sku search box has
            // focus, and it is reset when focus leaves the box.
            etSku.TextBox.LostFocus += (sender, e) => { Device.scanner.ScanerHook.getInstance().isNoInput = false; };
            etSku.TextBox.GotFocus += (sender, e) => { Device.scanner.ScanerHook.getInstance().isNoInput = true; };

        }

        /// <summary>
        /// Returns page i of the selected sku list, with count items per page. Example: with 16
        /// items and the default of 7, page 0 is items 0–6, page 2 is items 14–15 and page 3 is
        /// empty.
        /// </summary>
        private List<WxCouponSkuData> getPageList(int i, int count = 7)
        {
            return CashierPool.selectWxCouponSkuDatas.Skip(i * count).Take(count).ToList();
        }

        protected override void initData()
        {
            //更新网络状态
            refreshNetwork(SocketAction.getInstance().SocketLoginStatus);

            // Shops with pre-authorization get the deposit key, the pending-deposit and remark
            // buttons, and their separators. Other shops get a remark key on the keyboard instead,
            // and those buttons are hidden.
            if (CashierPool.loginResult.ShopInfo.UsePreAuth == 1)
            {
                keyBoard1.changeOtherButton(ButtonType.raduis4_fill_green, "押金收款(Y)");
                btnWaitFinish.Visible = true;
                btnRemark.Visible = true;
                line2.Visible = true;
                line3.Visible = true;
            }
            else
            {
                keyBoard1.changeOtherButton(ButtonType.raduis4_line_gray, "备注");
                btnWaitFinish.Visible = false;
                btnRemark.Visible = false;
                line2.Visible = false;
                line3.Visible = false;
            }

            // The quick-points button and its separator appear only when the print setting enables
            // point tickets.
            line1.Visible = CashierPool.printSetting.IsPointTicket;
            btnPoint.Visible = CashierPool.printSetting.IsPointTicket;

            //请求焦点
            etAmount.requestFocus();
            // Selecting the whole amount lets the first keystroke replace whatever amount the
            // field still holds.
            etAmount.TextBox.Select(0, etAmount.Text.Length);

            if (CashierPool.loginResult.ShopInfo.UsePreAuth == 1)
            {
                keyBoard1.btnCheckout.Text = "消费\n收款";
            }
            else
            {
                keyBoard1.btnCheckout.Text = "收款";
            }

            // Paging restarts at the first page each time the sku pane is set up.
            index = 0;
            skuPane.Visible = CashierConfig.getCheckoutSetting().IsOpenSkuProduct;
            if (CashierConfig.getCheckoutSetting().IsOpenSkuProduct)
            {
                // The form widens by the sku column's width. In the else branch it shrinks back to
                // the header's width.
                Width = tpTop.Width + skuPane.Width;
                skuPane.Margin = new Padding(1);

                // If no selected item has a positive Count, the list is emptied. In SKU_SELECT
                // mode it is then refilled with a Clone of every wxCouponSkuMap entry; in other
                // modes it stays empty. A list with at least one counted item is kept as it is.
                bool hasSku = false;
                foreach (var data in CashierPool.selectWxCouponSkuDatas)
                {
                    if (data.Count > 0)
                    {
                        hasSku = true;
                        break;
                    }
                }

                if (!hasSku)
                {
                    CashierPool.selectWxCouponSkuDatas.Clear();
                    if (CashierConfig.getCheckoutSetting().SkuProductType == SettingCheckout.SkuType.SKU_SELECT)
                    {
                        foreach (var item in CashierPool.wxCouponSkuMap.Values)
                        {
                            CashierPool.selectWxCouponSkuDatas.Add((WxCouponSkuData)item.Clone());
                        }
                    }
                }

                // The first page is bound inside currForm.Invoke, so the view is filled on the UI
                // thread even though a background task starts the work.
                Task.Factory.StartNew(new Action(() =>
                {
                    MxUiManage.getInstance().currForm.Invoke(new Action(() =>
                    {
                        skuView.DataSource = getPageList(index);
                        addPressEvent(skuView.Controls);
                    }));
                }));

                etSku.Text = "";
            }
            else
            {
                skuView.DataSource = null;
                Width = tpTop.Width;
                skuPane.Margin = new Padding(0);
            }
        }

        protected override void title_MouseMove(object sender, MouseEventArgs e)
        {
            base.title_MouseMove(sender, e);
        }

        /// <summary>
        /// Only these three fields retarget the keyboard; any other sender leaves TargetEditext
        /// unchanged.
        /// </summary>
        private void etFocusChange(object sender, EventArgs e)
        {
            if (sender == etAmount)
            {
                keyBoard1.TargetEditext = etAmount;
            }
            else if (sender == etNotDiscount)
            {
                keyBoard1.TargetEditext = etNotDiscount;
            }
            else if (sender == etCode)
            {
                keyBoard1.TargetEditext = etCode;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // With counted sku items and always-clear not chosen, the close waits for the warning
            // dialog. CLEAR and ALWAYS_CLEAR empty both the list and the view, NOT_CLEAR keeps
            // them, and the form hides only after the user picks an option.
            if (!isClearSku && hasSkuProduct())
            {
                SkuProductWarnDialog dialog = new SkuProductWarnDialog();
                dialog.skuWarnDelegate += (type) =>
                {
                    switch (type)
                    {
                        case SkuProductWarnDialog.SkuType.CLEAR: //清空
                            skuView.DataSource = null;
                            CashierPool.selectWxCouponSkuDatas.Clear();
                            break;
                        case SkuProductWarnDialog.SkuType.ALWAYS_CLEAR: //总是清空
                            isClearSku = true;
                            skuView.DataSource = null;
                            CashierPool.selectWxCouponSkuDatas.Clear();
                            break;
                        case SkuProductWarnDialog.SkuType.NOT_CLEAR: //不清空
                            break;
                    }
                    Hide();
                };
                dialog.Show();
            }
            else
            {
                // Without the warning, the form hides at once. The list is emptied first only when
                // always-clear was chosen earlier.
                if (isClearSku)
                {
                    CashierPool.selectWxCouponSkuDatas.Clear();
                }
                Hide();
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            DialogManage.getInstance().showMenu(false);
        }

        /// <summary>
        /// Builds the payment from the raw field text; both Amount and PayAmount take etAmount.
        /// isPreAuth marks a deposit payment and is passed as true by the keyboard's 押金收款(Y) key.
        /// </summary>
        [Action(action = GO_CHECKOUT)]
        public void goCheckout(bool isPreAuth = false)
        {
            PayData data = new PayData();
            data.UnDiscountAmount = etNotDiscount.Text;
            data.Amount = etAmount.Text;
            data.PayAmount = etAmount.Text;
            data.AuthCode = etCode.Text;
            data.IsAuthorization = isPreAuth;

            // Sku details are attached only while the pane is visible and the list is not empty.
            // Items with Count 0 are skipped, so the detail list can still end up empty.
            if (skuPane.Visible && CashierPool.selectWxCouponSkuDatas.Count > 0)
            {
                SkuData skuData = new SkuData();
                List<SkuDetailData> details = new List<SkuDetailData>();
                foreach (var skuProduct in CashierPool.selectWxCouponSkuDatas)
                {
                    if (skuProduct.Count > 0)
                    {
                        SkuDetailData detailData = new SkuDetailData();
                        detailData.Goods_id = skuProduct.Barcode;
                        detailData.Quantity = skuProduct.Count;
                        // The price is sent multiplied by 100, that is in hundredths of the
                        // currency unit, formatted by decimal2String_0 and parsed to an Int32.
                        detailData.Price = Int32.Parse(DecimalUtil.decimal2String_0(skuProduct.Price * DecimalUtil.getDecimal("100")));
                        details.Add(detailData);
                    }
                }
                skuData.Goods_detail = details;
                data.Detail = skuData;
            }

            MainController.getInstance().checkout(data);
        }

        [Action(action = REQUEST_CODE)]
        public void requestCode(string code)
        {
            etCode.Text = code;
        }

        [Action(action = REQUEST_AMOUNT)]
        public void requestAmount(String amount)
        {
            etAmount.Text = amount;
        }

        [Action(action = REFRESH_NETWORK)]
        public void refreshNetwork(Boolean isNetworkGood)
        {
            //状态
            lbNetwork.Image = isNetworkGood ? Resources.bar_network_good_icon : Resources.bar_network_bad_icon;
            // Only the label's icon and caption change; nothing else in the form reads the network
            // flag.
            lbNetwork.Text = isNetworkGood ? "网络良好" : "网络异常";
        }

        private void btnQueryMember_Click(object sender, EventArgs e)
        {
            // Both amounts are saved to CashierPool before switching forms; initUI reads
            // CashierPool.amount back into etAmount.
            CashierPool.amount = etAmount.Text;
            CashierPool.undiscountAmount = etNotDiscount.Text;
            MxUiManage.getInstance().showForm<FormMember>();
        }

        private void btnWaitFinish_Click(object sender, EventArgs e)
        {
            MxUiManage.getInstance().showChildForm<FormChild, ChildAuthorization>();
        }

        private void btnRemark_Click(object sender, EventArgs e)
        {
            // While an earlier remark dialog is still visible the click does nothing, so this form
            // opens at most one at a time. A hidden dialog, or none at all, leads to a new one
            // being created.
            if (remarkDialog != null && remarkDialog.Visible)
            {
                return;
            }
            remarkDialog = new RemarkDialog();
            remarkDialog.Show();
        }

        [Action(action = CLEAR_EDITEXT)]
        public void clearEditext(bool isNeedClearSku)
        {
            etAmount.Text = "";
            etCode.Text = "";
            etNotDiscount.Text = "";
            // The sku selection is reset only on request, by running btnClear's handler through
            // PerformClick, so it follows the same SKU_SELECT refill rules.
            if (isNeedClearSku)
            {
                btnClear.PerformClick();
            }
        }

        [Action(action = CLEAR_AMOUNT)]
        public void clearAmount()
        {
            etAmount.Text = "";
        }

        private void btnPoint_Click(object sender, EventArgs e)
        {
            MemberController.getInstance().memberPointTicketDialog();
        }

        public override void PressEvent(Keys keycode)
        {
            // Shortcuts: Enter pays, X clears through the keyboard, Y presses the deposit key only
            // for pre-auth shops, and the numpad plus opens remarks. Escape goes through
            // btnClose_Click, so it also gets the sku warning.
            switch (keycode)
            {
                case Keys.Enter:
                    {
                        keyBoard1.btnCheckout.PerformClick();
                        break;
                    }
                case Keys.X:
                    {
                        keyBoard1.clearText();
                        break;
                    }
                case Keys.Y:
                    {
                        if (CashierPool.loginResult.ShopInfo.UsePreAuth == 1)
                        {
                            keyBoard1.btnOther.PerformClick();
                        }
                        break;
                    }
                case Keys.Add:
                    {
                        btnRemark_Click(null, null);
                        break;
                    }
                case Keys.Escape:
                    {
                        btnClose_Click(null, null);
                        break;
                    }
            }
        }

        public bool hasSkuProduct()
        {
            // True when any selected item has a positive Count; an empty list gives false.
            bool hasSku = false;
            foreach (WxCouponSkuData skuData in CashierPool.selectWxCouponSkuDatas)
            {
                if (skuData.Count > 0)
                {
                    hasSku = true;
                }
            }
            return hasSku;
        }

        public override void ConbindPressEvent(Keys conbind, Keys keycode)
        {
            // The base handler runs first. Ctrl+Tab opens the payment record view in FormMain, and
            // Ctrl+Enter runs the sku search as if 查询 were clicked.
            base.ConbindPressEvent(conbind, keycode);

            if (conbind == Keys.Control && keycode == Keys.Tab)
            {
                //支付记录
                MxUiManage.getInstance().showChildForm<FormMain, ChildTrade>("pay_record_view");
            }

            if (conbind == Keys.Control && keycode == Keys.Enter)
            {
                btnRearch.PerformClick();
            }
        }

        [Action(action = FIND_WX_COUPON_SKU_DATA)]
        public void findWxCouponSkuData(WxCouponSkuData wxCouponSkuData)
        {
            // With IsAdd set, the item is treated as already listed. Its position in
            // skuView.Source picks the row to rebind in place, and rows not yet created are left
            // alone.
            if (wxCouponSkuData.IsAdd)
            {
                if (skuView.Source.IndexOf(wxCouponSkuData) >= 0 && skuView.Source.IndexOf(wxCouponSkuData) < skuView.getTotalData().Count)
                {
                    ((SkuProductAdapter) skuView.getTotalData()[skuView.Source.IndexOf(wxCouponSkuData)]).onBindViewHolder(
                        wxCouponSkuData, 0, 0);
                }
            }
            else
            {
                //新增数据
                if (CashierPool.selectWxCouponSkuDatas.Count() == skuView.Source.Count() + 1)
                {
                    // A new item is appended as a single row only when the selected list is
                    // exactly one longer than the view's source. This keeps row positions matching
                    // list positions for later IsAdd updates.
                    List<WxCouponSkuData> addSource = new List<WxCouponSkuData>();
                    addSource.Add(wxCouponSkuData);
                    skuView.AddSource = addSource;
                    addPressEvent(skuView.Controls);
                }
            }
        }

        private void btnRearch_Click(object sender, EventArgs e)
        {
            // Empty input only shows a toast. On a match the box is cleared for the next code; on
            // a miss the text is kept and a toast asks for a correct code.
            if (String.IsNullOrEmpty(etSku.Text))
            {
                DialogManage.getInstance().showToast("请输入商品编码查询");
                return;
            }

            if (MainController.findSkuProductData(etSku.Text))
            {
                etSku.Text = "";
            }
            else
            {
                DialogManage.getInstance().showToast("查无此编码商品，请确保输入正确的商品编码");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the pane: empties the search box, returns to page 0 and empties the selected
            // list. In SKU_SELECT mode the list is refilled with clones of every map entry and the
            // first page is rebound on the UI thread. In other modes the view is simply emptied.
            etSku.Text = "";
            index = 0;
            CashierPool.selectWxCouponSkuDatas.Clear();

            if (CashierConfig.getCheckoutSetting().SkuProductType == SettingCheckout.SkuType.SKU_SELECT)
            {
                CashierPool.selectWxCouponSkuDatas.Clear();
                if (CashierConfig.getCheckoutSetting().SkuProductType == SettingCheckout.SkuType.SKU_SELECT)
                {
                    foreach (var item in CashierPool.wxCouponSkuMap.Values)
                    {
                        CashierPool.selectWxCouponSkuDatas.Add((WxCouponSkuData)item.Clone());
                    }
                }
                MxUiManage.getInstance().currForm.Invoke(new Action(() =>
                {
                    skuView.DataSource = getPageList(index);
                    addPressEvent(skuView.Controls);
                }));
            }
            else
            {
                skuView.DataSource = null;
            }
        }
    }
}
