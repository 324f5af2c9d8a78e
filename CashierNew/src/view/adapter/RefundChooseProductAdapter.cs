/*
 * Renders one product line of an order in a refund dialog and lets the cashier set how many units
 * to refund. The row is a two-row, seven-column table: index, product name above its properties,
 * quantity taken, quantity already refunded, then a minus button, quantity field and plus button
 * spanning both rows. onBindViewHolder fills the row from an OrderDetailData and copies
 * RefundCount into RefundCountTemp. After that the text handler and the two buttons write only
 * RefundCountTemp, capped at Count minus CancelCount. WndProc paints a thin separator line after
 * each paint message.
 */
using CashierNew.application.app.manage;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter
{
    /// <summary>
    /// Adapter for OrderDetailData rows; its own state is just the bound record and its position.
    /// </summary>
    public class RefundChooseProductAdapter : TableLayoutPanel, AdapterInterface<OrderDetailData>
    {
        private Label lbIndex;
        private Label lbSpuName;
        private Label lbPropertiesText;
        private Label lbCount;
        private Label lbCancelCount;
        private Button btnPlus;
        private Button btnMinus;
        private EditText etInputCount;

        private int index;
        private OrderDetailData data;

        private IContainer components;

        public RefundChooseProductAdapter()
        {
            InitializeComponent();

            Margin = new Padding(0);
            // The 5-pixel top and bottom padding leaves room for the separator that WndProc draws
            // 3 pixels above the bottom edge.
            Padding = new Padding(0, 5, 0, 5);
            Height = 50;
            ColumnCount = 7;
            RowCount = 2;
            // Column percentages add to 100 (10+40+15+15+6+8+6); the two 50% rows let column 1
            // stack the product name above its properties text.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6));
            RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            RowStyles.Add(new RowStyle(SizeType.Percent, 50f));

            this.lbIndex = new Label();
            this.lbSpuName = new Label();
            this.lbPropertiesText = new Label();
            this.lbCount = new Label();
            this.lbCancelCount = new Label();
            this.btnPlus = new Button();
            this.etInputCount = new EditText();
            this.btnMinus = new Button();
            this.SuspendLayout();

            // The minus, quantity and plus controls span both rows so they fill the full row
            // height, while the index and the two count labels sit in the top row only.
            SetRowSpan(btnPlus, 2);
            SetRowSpan(etInputCount, 2);
            SetRowSpan(btnMinus, 2);

            this.Controls.Add(this.lbIndex, 0, 0);
            this.Controls.Add(this.lbSpuName, 1, 0);
            this.Controls.Add(this.lbCount, 2, 0);
            this.Controls.Add(this.lbCancelCount, 3, 0);
            this.Controls.Add(this.btnMinus, 4, 0);
            this.Controls.Add(this.etInputCount, 5, 0);
            this.Controls.Add(this.btnPlus, 6, 0);
            this.Controls.Add(this.lbPropertiesText, 1, 1);
            this.ResumeLayout(false);
        }

        public Control onBindViewHolder(MxListView<OrderDetailData> list, object value, int index, int itemType)
        {
            data = (OrderDetailData)value;
            this.index = index;

            setDefaultBackColor();

            // 序号
            this.lbIndex.Dock = DockStyle.Fill;
            this.lbIndex.Font = MxFont.Default.font_10px;
            this.lbIndex.Text = (index + 1).ToString();
            this.lbIndex.TextAlign = ContentAlignment.MiddleCenter;

            // Spu名称
            this.lbSpuName.Dock = DockStyle.Fill;
            this.lbSpuName.Font = MxFont.Default.font_10px;
            this.lbSpuName.Text = data.SpuName;
            this.lbSpuName.TextAlign = ContentAlignment.MiddleLeft;

            // 商品属性文字
            this.lbPropertiesText.Dock = DockStyle.Fill;
            this.lbPropertiesText.Font = MxFont.Default.font_8px;
            this.lbPropertiesText.TextAlign = ContentAlignment.MiddleLeft;

            // Property text and SKU spec are joined with a full-width semicolon only when
            // PropertiesText is non-empty: "Hot" and "Large" give "Hot；Large", and an empty
            // PropertiesText gives just "Large". When both are empty the label text is not
            // assigned here.
            if (!string.IsNullOrEmpty(data.PropertiesText) || !string.IsNullOrEmpty(data.SkuSpecString))
            {
                this.lbPropertiesText.Text = string.Format("{0}{1}{2}", data.PropertiesText, string.IsNullOrEmpty(data.PropertiesText) ? "" : "；", data.SkuSpecString);
            }

            // 已拿数量
            this.lbCount.Dock = DockStyle.Fill;
            this.lbCount.Font = MxFont.Default.font_10px;
            this.lbCount.Text = data.Count.ToString();
            this.lbCount.TextAlign = ContentAlignment.MiddleCenter;

            // 已退数量
            this.lbCancelCount.Dock = DockStyle.Fill;
            this.lbCancelCount.Font = MxFont.Default.font_10px;
            this.lbCancelCount.Text = data.CancelCount.ToString();
            this.lbCancelCount.TextAlign = ContentAlignment.MiddleCenter;


            //btnPlus
            btnPlus.BackgroundImage = Resources.right_arrows_gray_icon;
            btnPlus.BackgroundImageLayout = ImageLayout.Center;

            btnPlus.Dock = DockStyle.Fill;
            btnPlus.Location = new Point(5, 5);
            btnPlus.Margin = new Padding(0);
            btnPlus.Name = "btnPlus";
            btnPlus.Size = new Size(24, 30);
            btnPlus.TabIndex = 0;
            btnPlus.Click += btnCount_click;

            btnPlus.FlatStyle = FlatStyle.Flat;
            btnPlus.BackColor = System.Drawing.Color.Transparent;
            btnPlus.FlatAppearance.BorderSize = 0;
            btnPlus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnPlus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;

            //btnMinus
            btnMinus.BackgroundImage = Resources.left_arrows_gray_icon;
            btnMinus.BackgroundImageLayout = ImageLayout.Center;

            btnMinus.Dock = DockStyle.Fill;
            btnMinus.Location = new Point(5, 5);
            btnMinus.Margin = new Padding(0);
            btnMinus.Name = "btnMinus";
            btnMinus.Size = new Size(24, 30);
            btnMinus.TabIndex = 0;
            btnMinus.Click += btnCount_click;

            btnMinus.FlatStyle = FlatStyle.Flat;
            btnMinus.BackColor = System.Drawing.Color.Transparent;
            btnMinus.FlatAppearance.BorderSize = 0;
            btnMinus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnMinus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;

            //输入数量
            this.etInputCount.Dock = DockStyle.Fill;
            this.etInputCount.Font = new Font("微软雅黑", 10F);
            this.etInputCount.Location = new Point(32, 8);
            // MaxLength 3 limits typed input to three characters, so int.Parse in the handlers
            // cannot overflow.
            this.etInputCount.MaxLength = 3;
            this.etInputCount.Name = "etInputCount";
            this.etInputCount.Size = new Size(40, 24);
            this.etInputCount.TabIndex = 1;
            this.etInputCount.TextAlign = HorizontalAlignment.Center;
            this.etInputCount.Margin = new Padding(3, 8, 3, 8);
            this.etInputCount.centerToVertical(3, 3);
            // The text is assigned before TextChanged is subscribed, so on a first bind the
            // handler is not yet attached when RefundCount is filled in.
            this.etInputCount.Text = data.RefundCount.ToString();
            this.etInputCount.TextBox.TextChanged += etInputCount_TextChanged;
            this.etInputCount.InputType = EditText.InputTypeEnum.Number;

            // This runs after the text assignment, so RefundCountTemp starts equal to RefundCount
            // whatever that assignment triggered. The handlers below change only this temporary
            // value and leave RefundCount as it is.
            data.RefundCountTemp = data.RefundCount;

            return this;
        }

        /// <summary>
        /// An empty field sets the temp count to 0 but returns before rewriting the text, so the
        /// cashier can clear the box and type a new number.
        /// </summary>
        private void etInputCount_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(etInputCount.Text))
            {
                data.RefundCountTemp = 0;
                return;
            }

            try
            {
                int refundCount = int.Parse(etInputCount.Text);
                // Refundable units are those taken minus those already refunded: with Count 5 and
                // CancelCount 2 the cap is 3, so typing 7 shows a toast and stores 3.
                int maxRefundCount = data.Count - data.CancelCount;
                if (refundCount > maxRefundCount)
                {
                    DialogManage.getInstance().showToast(string.Format("当前可退数量为{0},不能超过{1}", maxRefundCount, maxRefundCount));
                    refundCount = maxRefundCount;
                }

                data.RefundCountTemp = refundCount;
            }
            catch
            {
                data.RefundCountTemp = 0;
            }

            // Writing the stored value back makes the box show exactly what was kept, e.g. 7 is
            // replaced by 3 and unparsable text by 0.
            etInputCount.Text = data.RefundCountTemp.ToString();

            etInputCount.selectToEnd(false);
        }

        private void btnCount_click(object sender, EventArgs e)
        {
            // If the field cannot be parsed, e.g. while it is empty, both buttons start from 0.
            int count = 0;
            try
            {
                count = int.Parse(etInputCount.Text);
            }
            catch
            {

            }

            if (sender == btnPlus)
            {
                // Plus stops at the cap of Count minus CancelCount and minus stops at 0: with a
                // cap of 3, plus on 3 leaves 3 and minus on 0 leaves 0.
                if (count < data.Count - data.CancelCount)
                    count++;
            }
            else if (sender == btnMinus)
            {
                if (count > 0)
                    count--;
            }
            data.RefundCountTemp = count;
            etInputCount.Text = data.RefundCountTemp.ToString();

            etInputCount.selectToEnd(false);
        }

        /// <summary>
        /// Returns false, and setDefaultBackColor does nothing, so these rows get no alternating
        /// background from this class.
        /// </summary>
        public bool isDefaultBackColor()
        {
            return false;
        }

        public void setDefaultBackColor()
        {
        }

        public void setSelect(bool isSelect)
        {
        }

        /// <summary>
        /// After the base handler processes WM_PAINT (0x000F), a 1-pixel line is drawn across the
        /// full width 3 pixels above the bottom, e.g. at y = 47 for the 50-pixel row. Both gradient
        /// colors are line_2px, so the line is solid.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F)
            {
                using (Graphics g = this.CreateGraphics())
                {
                    if (g != null)
                    {
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        Rectangle bottomLine = new Rectangle(0, Height - 3, Width, 1);
                        LinearGradientBrush lgBottom = new LinearGradientBrush(bottomLine, MxColor.Default.line_2px, MxColor.Default.line_2px, LinearGradientMode.Horizontal);
                        GraphicsPath lgBottomPath = new GraphicsPath();
                        lgBottomPath.AddRectangle(bottomLine);
                        g.FillPath(lgBottom, lgBottomPath);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container that Dispose releases; the controls are built in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
