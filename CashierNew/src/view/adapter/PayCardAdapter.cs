/*
 * Draws one payment coupon row with a title, a content line built from the coupon type, and, for
 * coupons that cannot be used, a reason button and an arrow icon. onBindViewHolder keeps the bound
 * CardCouponData in data so that reason_click can later list its Reason entries in a DetailDialog.
 * The highlight is worked out at bind time from whether the coupon is usable and already in
 * CashierPool.cardList. For that reason setSelect and setDefaultBackColor do nothing, and a row's
 * look changes only when it is bound again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;

namespace CashierNew.application.view.adapter {
    public class PayCardAdapter : TableLayoutPanel, GridViewItemInterface {
        
        private Label lbTitle;
        private Label lbContent;
        private Button btnReason;
        private PictureBox icon;
        /// <summary>
        /// Item from the last bind; reason_click reads it, so it is null until onBindViewHolder has
        /// run.
        /// </summary>
        private CardCouponData data;
        
        private IContainer components;

        public PayCardAdapter() {
            InitializeComponent();
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Height = 80;
            this.Padding = new Padding(6);
            this.ColumnCount = 2;
            // The first column sizes to its content and the second takes the rest of the width;
            // the three rows split the 80-pixel height into roughly equal thirds.
            this.ColumnStyles.Add(new ColumnStyle());
            this.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.RowCount = 3;
            this.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            this.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            this.RowStyles.Add(new RowStyle(SizeType.Percent, 33.34f));

            this.lbTitle = new Label();
            this.lbContent = new Label();
            this.btnReason = new Button();
            this.icon = new PictureBox();

            this.SuspendLayout();
            this.SetColumnSpan(lbTitle, 3);
            this.Controls.Add(lbTitle, 0, 0);
            this.SetColumnSpan(lbContent, 3);
            this.Controls.Add(lbContent, 0, 1);
            this.Controls.Add(btnReason, 0, 2);
            this.Controls.Add(icon, 2, 2);
            this.ResumeLayout(false);
            TabStop = true;
            this.SetStyle(ControlStyles.Selectable, true);
        }

        public bool isDefaultBackColor() {
            return false;
        }

        public Control onBindViewHolder(object value, int index, int itemType) {
            CardCouponData item = (CardCouponData) value;
            this.data = item;
            lbTitle.Dock = DockStyle.Fill;
            lbTitle.Font = MxFont.Default.font_12px;
            lbTitle.Text = item.Title;
            lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            lbTitle.ForeColor = MxColor.Default.text_1;
            lbTitle.Margin = new Padding(0);
            
            lbContent.Dock = DockStyle.Fill;
            lbContent.Font = MxFont.Default.font_10px;
            // A null CardType is set to an empty string on the item itself, so the Equals calls
            // below cannot throw. A type other than CASH or DISCOUNT leaves lbContent.Text as an
            // earlier bind set it.
            if (item.CardType == null) {
                item.CardType = "";
            }
            if (item.CardType.Equals("CASH")) {
                // CASH text puts LeastCost first, so LeastCost 100 yields text starting with 满100,
                // followed by LimitSuperposedText.
                lbContent.Text = string.Format("满{0}可使用，{1}", item.LeastCost, item.LimitSuperposedText);
            } else if (item.CardType.Equals("DISCOUNT")) {
                lbContent.Text = string.Format("{0},{1}", item.CouponText, item.LimitSuperposedText);
            }
            lbContent.TextAlign = ContentAlignment.MiddleLeft;
            lbContent.ForeColor = MxColor.Default.text_edit;
            lbContent.Margin = new Padding(0);
            
            btnReason.Font = MxFont.Default.font_10px;
            btnReason.TextAlign = ContentAlignment.MiddleLeft;
            btnReason.ForeColor = MxColor.Default.text_red;
            btnReason.Margin = new Padding(0);
            btnReason.AutoSize = true;
            // CanUse equal to 1 marks a usable coupon; any other value shows both the reason
            // button and the arrow icon.
            btnReason.Visible = item.CanUse != 1;
            btnReason.Dock = DockStyle.Fill;
            btnReason.Text = "不可用原因";
            btnReason.Click += new EventHandler(this.reason_click);
            btnReason.Cursor = Cursors.Hand;
            btnReason.FlatStyle = FlatStyle.Flat;
            btnReason.BackColor = Color.Transparent;
            btnReason.FlatAppearance.BorderSize = 0;
            btnReason.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnReason.FlatAppearance.MouseDownBackColor = Color.Transparent;

            icon.BackgroundImage = Resources.right_arrows_gray_icon;
            icon.BackgroundImageLayout = ImageLayout.Center;
            icon.Margin = new Padding(0);
            icon.Size = new Size(24, 24);
            icon.Visible = item.CanUse != 1;

            // A row is highlighted only when the coupon is usable and CashierPool.cardList already
            // contains it. These three checks decide the background and both label colours
            // together.
            this.BackgroundImage = item.CanUse == 1 && CashierPool.cardList.Contains(item) ? Resources.card_item_select_bg : Resources.card_item_default_bg;
            lbTitle.ForeColor = item.CanUse == 1 && CashierPool.cardList.Contains(item) ? Color.White : MxColor.Default.text_1;
            lbContent.ForeColor = item.CanUse == 1 && CashierPool.cardList.Contains(item) ? Color.White : MxColor.Default.text_edit;

            return this;
        }

        /// <summary>
        /// Numbers each Reason string from 1, one per line, so reasons A and B give "1、A\n2、B\n".
        /// With no reasons the dialog falls back to LimitSuperposedText.
        /// </summary>
        private void reason_click(object sender, EventArgs e) {
            StringBuilder reasonStr = new StringBuilder();
            int count = 1;
            foreach (string s in data.Reason) {
                reasonStr.Append(count);
                reasonStr.Append("、");
                reasonStr.Append(s);
                reasonStr.Append("\n");
                count++;
            }
            DetailDialog dialog = new DetailDialog();
            dialog.show("卡券不可用原因", data.Title, reasonStr.Length > 0 ? reasonStr.ToString() : data.LimitSuperposedText);
        }
        public void setDefaultBackColor() {
        }

        /// <summary>
        /// Left empty because selection styling is applied in onBindViewHolder from
        /// CashierPool.cardList.
        /// </summary>
        public void setSelect(bool isSelect) {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
        }
    }
}
