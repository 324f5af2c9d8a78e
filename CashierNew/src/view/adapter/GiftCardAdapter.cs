/*
 * Draws one gift card row in a grid: a stretched background image with a single label that fills
 * the one cell. The grid calls onBindViewHolder to put a MemberCouponsData item's Title in the
 * label, and setSelect to switch between the default and the selected background and text colour.
 * isDefaultBackColor always answers false and setDefaultBackColor does nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;

namespace CashierNew.application.view.adapter {
    public class GiftCardAdapter : TableLayoutPanel, GridViewItemInterface {
        private Label lbCard;
        private IContainer components;

        /// <summary>
        /// Builds a one-cell table 64 pixels high with 10 pixels of padding; the label is added
        /// here but gets its font, colour and text only when onBindViewHolder runs.
        /// </summary>
        public GiftCardAdapter() {
            InitializeComponent();
            this.BackgroundImage = Resources.card_item_default_bg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Height = 64;
            this.Padding = new Padding(10);
            this.ColumnCount = 1;
            this.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.RowCount = 1;
            this.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));

            this.lbCard = new Label();

            this.SuspendLayout();
            this.Controls.Add(lbCard, 0, 0);
            this.ResumeLayout(false);
            // Tab stop plus the Selectable style let the panel take focus as a grid item.
            TabStop = true;
            this.SetStyle(ControlStyles.Selectable, true);
        }

        public bool isDefaultBackColor() {
            return false;
        }

        public Control onBindViewHolder(object value, int index, int itemType) {
            // The cast throws InvalidCastException if the grid passes anything other than a
            // MemberCouponsData.
            MemberCouponsData item = (MemberCouponsData) value;
            lbCard.Dock = DockStyle.Fill;
            lbCard.Font = MxFont.Default.font_12px;
            lbCard.Text = item.Title;
            lbCard.TextAlign = ContentAlignment.TopLeft;
            lbCard.ForeColor = MxColor.Default.text_1;
            lbCard.Margin = new Padding(0);
            lbCard.BackColor = Color.Transparent;
            return this;
        }

        public void setDefaultBackColor() {
        }

        /// <summary>
        /// White text on the selected background, the default text colour otherwise.
        /// </summary>
        public void setSelect(bool isSelect) {
            this.BackgroundImage = isSelect ? Resources.card_item_select_bg : Resources.card_item_default_bg;
            lbCard.ForeColor = isSelect ? Color.White : MxColor.Default.text_1;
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
