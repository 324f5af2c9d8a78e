/*
 * Shows one reservation order as caption and value labels grouped into price, status, contact and
 * product panels. The constructor stores the order, builds the designer layout, applies shared
 * fonts and colours, and then fills the panels through initData. Most rows come from the longer
 * addText, which pairs a caption label with a fixed-width value label sized as a fraction of its
 * panel. The shorter addText and addProduct reuse the row height that the longer addText records.
 * Each FlowLayoutPanel wraps labels onto a new line once their widths pass the panel width.
 */
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.Properties;
using CommonLib;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public partial class OrderBookDetailDialog : BaseDialog
    {
        private ReserveOrderData data;

        private int rowHeight = 12;
        /// <summary>
        /// This value is subtracted from the panel width before every width split, so a full set of
        /// fractional labels leaves room for the scrollbar.
        /// </summary>
        private int scrollbarWidth = 28;
        public OrderBookDetailDialog(ReserveOrderData data)
        {
            this.data = data;
            // Order matters: the data must be stored and the controls created before InitUI styles
            // them and initData reads the order into them.
            InitializeComponent();
            InitUI();
            initData();
        }

        protected override void InitUI()
        {
            base.InitUI();
            // All four content panels get the same underline colour as their background.
            new UiParams<FlowLayoutPanel>().Add(flPrice).Add(flOrder).Add(flMember).Add(flProduct).
                updateUI(delegate(FlowLayoutPanel fl) {
                    fl.BackColor = MxColor.Default.line_under ;
                });
            new UiParams<Label>().Add(lb1).Add(lb2).Add(lb3).Add(lbOrderId).Add(lbTradeId).updateUI(delegate(Label lb) {
                lb.Font = MxFont.Default.font_10px;
                lb.ForeColor = MxColor.Default.text_1;
            });
            // This runs after the shared label styling so that the trade id keeps the theme colour
            // instead of text_1.
            lbTradeId.ForeColor = MxColor.Default.them_main;
        }

        private void initData() {
            lbOrderId.Text = "订单号:" + data.OrderId;
            lbTradeId.Text = "流水号:" + data.TradeInfoId;
            // The trade-number label is hidden when the id is zero or negative.
            lbTradeId.Visible = data.TradeInfoId > 0;
            // 填充价格基本信息
            addText(flPrice, "商品总价:", "￥" + data.TotalPrice, false, 0, 2);
            // This right-aligned tag takes half of the price row, next to the total price pair,
            // which also uses weight 2.
            addText(flPrice, string.Format("[预约订单-{0}]",data.PayFrom == 1?"线上支付":"到店支付"), 2);
            addText(flPrice, "支付金额:", string.Format("￥{0}", data.PayPrice), false, 1,3);
            addText(flPrice, "支付方式:", data.PayStyleTxt,false,0,3);
            addText(flPrice, "订单来源:", data.OrderFromTxt, false, 0,3);
            // With isCheckPrice set, this discount pair is skipped entirely when the amount parses
            // to zero or less.
            addText(flPrice, "优惠金额:", "￥" + DecimalUtil.decimal2String(data.CardDiscount), true,0,3);
            // 订单基本信息 订单状态
            addText(flOrder, "订单状态:", data.OrderStatusTxt, false, 2, 1);
            
            addText(flOrder, "下单时间:", data.CreateTime,false,0,3);
            // The payment time row appears only when PayStatus equals 2.
            if (data.PayStatus == 2)
            {
                addText(flOrder, "支付时间:", data.PayTime,false,0,3);
            }
            addText(flOrder, "到店时间:", data.ReserveTime, false, 0, 3);
            if (!string.IsNullOrEmpty(data.CancelReason)) {
                addText(flOrder, "拒单原因:", data.CancelReason, false, 0, 3);
            }
            // 联系人信息
            addText(flMember, "姓名:", data.MemberName,false,0,3);
            addText(flMember, "电话:", data.Tel,false,0,3);
            // The blank pair uses the default weight of 3 and fills the third slot after name and
            // phone, so the next member rows start on a new line.
            addText(flMember, "", "");
            // Orders with a positive MemberId show the three member fields. Any other order shows
            // only the merchant user name.
            if (data.MemberId > 0)
            {
                addText(flMember, "会员昵称:", data.MemberNickName,false,0,3);
                addText(flMember, "会员卡号:", data.MemberCardNumber, false, 0, 3);
                addText(flMember, "会员等级:", data.MemberLevelName, false, 0, 3);
            }
            else {
                addText(flMember, "下单人:", data.MerchantUserName, false, 0, 3);
            }
            // 如果备注不为空
            if (!string.IsNullOrEmpty(data.Remark)) {
                addText(flMember, "备注:", data.Remark,false,0,3);
            }
            // 添加商品信息
            addProduct();
        }

        private void addText(FlowLayoutPanel fl, string text, string value, bool isCheckPrice = false, int valueColor = 0, int weight = 3)
        {
            // Only values beginning with ￥ are parsed. Other values are shown even when
            // isCheckPrice is true.
            if (isCheckPrice) {
                if (value.StartsWith("￥")) {
                    if (DecimalUtil.getDecimal(value.Substring(1)).CompareTo(decimal.Zero) <= 0)
                        return;
                }
            }
            // 第一列
            Label lbCaption = new Label();
            lbCaption.AutoSize = true;
            lbCaption.Margin = new Padding(0, 2, 0, 0);
            lbCaption.Text = text;
            lbCaption.Font = MxFont.Default.font_10px;
            fl.Controls.Add(lbCaption);
            Label lbValue = new Label();
            lbValue.Font = MxFont.Default.font_10px;
            lbValue.AutoSize = false;
            lbValue.Margin = new Padding(0, 2, 0, 0);
            // Only these four exact captions get a minus sign in front of the value.
            if (text.Equals("会员优惠") || text.Equals("活动优惠") || text.Equals("卡券优惠") || text.Equals("积分抵扣"))
            {
                lbValue.Text = "-" + value;
            }
            else
                lbValue.Text = value;
            // The caption has already autosized to its font, so the value label takes the same
            // height and the two line up.
            lbValue.Height = lbCaption.Height;
            // The one-argument addText and addProduct size their labels from rowHeight, so they
            // must run after at least one call here. Before that it is still 12.
            rowHeight = lbValue.Height;
            // Codes 0 to 3 choose a text colour. Code 4 also shrinks the font and removes the
            // margin. Any other code keeps the Label default colour.
            switch (valueColor)
            {
                case 0:
                    lbValue.ForeColor = MxColor.Default.text_1;
                    break;
                case 1:
                    lbValue.ForeColor = MxColor.Default.text_red;
                    break;
                case 2:
                    lbValue.ForeColor = MxColor.Default.them_main;
                    break;
                case 3:
                    lbValue.ForeColor = MxColor.Default.text_greed;
                    break;
                case 4:
                    lbValue.Font = MxFont.Default.font_8px;
                    lbValue.ForeColor = MxColor.Default.text_2;
                    lbValue.Margin = new Padding(0);
                    break;
            }
            // Each caption and value pair fills 1/weight of the panel minus scrollbarWidth,
            // integer-divided. For example, 672 wide at weight 3 gives (672-28)/3 = 214, less the
            // caption width. Weight 1 takes a full row, so the next pair wraps.
            lbValue.Width = (fl.Width - scrollbarWidth) / weight - lbCaption.Width;
            fl.Controls.Add(lbValue);
        }

        /// <summary>
        /// Adds one right-aligned, theme-coloured label spanning 1/weight of the panel. At 672 wide
        /// with weight 2, the width is (672-28)/2 = 322.
        /// </summary>
        private void addText(FlowLayoutPanel fl, string text,int weight = 2) {
            Label lbText = new Label();
            lbText.Font = MxFont.Default.font_10px;
            lbText.Margin = new Padding(0, 2, 0, 0);
            lbText.Text = text;
            lbText.AutoSize = false;
            lbText.Height = rowHeight;
            lbText.Width = (fl.Width - scrollbarWidth) / weight;
            lbText.TextAlign = ContentAlignment.MiddleRight;
            lbText.ForeColor = MxColor.Default.them_main;
            fl.Controls.Add(lbText);
        }

        // 添加商品
        private void addProduct() {
            // 第一列 商品名 
            Label lbName = new Label();
            lbName.AutoSize = false;
            lbName.Margin = new Padding(0, 2, 0, 0);
            lbName.Text = data.ReserveProductName;
            lbName.Font = MxFont.Default.font_10px;
            lbName.Height = rowHeight;
            lbName.Width = (flProduct.Width - scrollbarWidth) / 2; 
            flProduct.Controls.Add(lbName);
            // 第二列 购买数量
            Label lbCount = new Label();
            lbCount.Font = MxFont.Default.font_10px;
            lbCount.AutoSize = false;
            lbCount.Margin = new Padding(0, 2, 0, 0);
            lbCount.Text = "x" + data.OrderNum;
            lbCount.Height = rowHeight;
            lbCount.Width = (flProduct.Width - scrollbarWidth) / 4;
            lbCount.TextAlign = ContentAlignment.MiddleCenter;
            flProduct.Controls.Add(lbCount);
            // 第三列 商品价格
            Label lbPrice = new Label();
            lbPrice.Font = MxFont.Default.font_10px;
            lbPrice.AutoSize = false;
            lbPrice.Margin = new Padding(0, 2, 0, 0);
            lbPrice.Text = "￥" + data.ReservePrice;
            lbPrice.Height = rowHeight;
            lbPrice.Width = (flProduct.Width - scrollbarWidth) / 4;
            lbPrice.TextAlign = ContentAlignment.MiddleRight;
            flProduct.Controls.Add(lbPrice);

            // An empty staff name is shown as 无 rather than left blank, and weight 1 gives the
            // staff pair a full row.
            addText(flProduct, "服务员工:", string.IsNullOrEmpty(data.RelateUserName) ? "无" : data.RelateUserName, false, 0, 1);

            // 添加表单信息
            foreach (FormData f in data.ReserveFormData) {
                // A JArray value is joined with semicolons, so ["a","b"] becomes "a;b". A string
                // value is used as it is, and any other type leaves the value empty.
                string value = string.Empty;
                if (f.Value is JArray)
                {
                    IList<string> values = Json.parseArray<string>(f.Value.ToString());
                    foreach (string s in values)
                    {
                        value += s + ";";
                    }
                    // This trims the trailing separator. An empty array leaves the value empty,
                    // which would make Substring fail without the check.
                    if (value.Length > 0)
                        value = value.Substring(0, value.Length - 1);
                }
                if (f.Value is string)
                {
                    value = (string)f.Value;
                }
                // Each form field takes a full row at weight 1, with a colon added after its name.
                addText(flProduct, string.Format("{0}:", f.FormName), value, false, 0, 1);
            }
        }
    }
}
