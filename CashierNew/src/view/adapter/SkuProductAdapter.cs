/*
 * Shows one coupon SKU as a grid item. onBindViewHolder copies the bound WxCouponSkuData into the
 * labels and the quantity editor, and edits in the editor write back into that same data object's
 * Count. Each edit triggers a repaint, and OnPaint draws a dotted border while Count is above
 * zero, so a chosen quantity shows on the tile.
 */
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter
{
    public partial class SkuProductAdapter : UserControl, GridViewItemInterface
    {
        private WxCouponSkuData data;

        public SkuProductAdapter()
        {
            InitializeComponent();
            this.BackColor = MxColor.Default.color_white;
            lbSkuName.Font = MxFont.Default.font_10px;
            lbSkuAmount.Font = MxFont.Default.font_10px;
            lbSkuAmount.ForeColor = MxColor.Default.text_red;

            lbIsDiscount.ForeColor = MxColor.Default.text_2;

            lbSkuCode.Font = MxFont.Default.font_10px;

            numberEdit.Font = MxFont.Default.font_10px;
            numberEdit.centerToVertical(3, 3);
            // The quantity box accepts typing only when the checkout setting's SKU type is
            // SKU_SELECT; otherwise it just shows the bound count.
            numberEdit.TextBox.Enabled = CashierConfig.getCheckoutSetting().SkuProductType == SettingCheckout.SkuType.SKU_SELECT; 
        }
        public bool isDefaultBackColor()
        {
            return false;
        }

        public Control onBindViewHolder(object value, int index, int itemType)
        {
            this.data = (WxCouponSkuData)value;
            lbSkuName.Text = this.data.SkuName;
            lbSkuAmount.Text = string.Format("￥{0}", DecimalUtil.decimal2String(this.data.Price));
            // Type 1 shows the SKU as taking part in the discount; any other value shows it as
            // excluded.
            lbIsDiscount.Text = this.data.Type == 1 ? "参与优惠" : "不参与优惠";
            lbSkuCode.Text = this.data.Barcode;
            numberEdit.Text = this.data.Count.ToString();
            numberEdit.TextBox.TextChanged += (object sender, EventArgs e) =>
             {
                 // Text that is empty or not an integer, such as "" or "2a", sets Count to 0,
                 // which removes the border on the next paint.
                 try
                 {
                     this.data.Count = int.Parse(numberEdit.Text);
                 }
                 catch (Exception)
                 {
                     this.data.Count = 0;
                 }
                 this.Invalidate();
             };

            return this;

        }

        public void setDefaultBackColor()
        {
        }

        public void setSelect(bool isSelect)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (data.Count > 0)
            {
                Pen pen = new Pen(MxColor.Default.them_2);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, 0, 0, 0, this.Height);
                e.Graphics.DrawLine(pen, 0, 0, this.Width, 0);
                // The right and bottom edges use Width - 1 and Height - 1 so the dots fall inside
                // the client area.
                e.Graphics.DrawLine(pen, this.Width - 1, this.Height - 1, 0, Height - 1);
                e.Graphics.DrawLine(pen, this.Width - 1, this.Height - 1, this.Width - 1, 0);
            }
            base.OnPaint(e);
        }
    }
}
