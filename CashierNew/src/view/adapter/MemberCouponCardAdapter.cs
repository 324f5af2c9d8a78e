/*
 * Draws one coupon or card entry as a grid item. The constructor lays out a fixed three-row table
 * holding a title, a content line, a "reason" button and an arrow icon. onBindViewHolder fills
 * these from a CardCouponData, choosing the content text by CardType. It also works out whether
 * the entry is selected: the entry must be usable and present in CashierPool.cardList. A selected
 * entry gets the theme fill and white text, and an unselected one gets a gray rounded outline from
 * OnPaint. Clicking the reason button opens a DetailDialog listing why the coupon cannot be used.
 */
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter
{
    public class MemberCouponCardAdapter : TableLayoutPanel, GridViewItemInterface
    {
        private IContainer components;

        private Label lbTitle;
        private Label lbContent;
        private Button btnReason;
        private PictureBox icon;

        /// <summary>
        /// The item from the latest onBindViewHolder call, which reason_click reads to build its
        /// dialog.
        /// </summary>
        private CardCouponData data;
        
        /// <summary>
        /// Recomputed on every bind and read by OnPaint to choose between the filled look and the
        /// outlined look.
        /// </summary>
        private bool isSelect = false;      //是否被选中

        public MemberCouponCardAdapter()
        {
            InitializeComponent();
            BackColor = Color.Transparent;
            Height = 80;
            Padding = new Padding(6);

            ColumnCount = 2;
            ColumnStyles.Add(new ColumnStyle());
            // Column 0 sizes to its content and column 1 takes all remaining width.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            RowCount = 3;
            RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            // Three near-equal rows; the last is 33.34 so the percentages sum to exactly 100.
            RowStyles.Add(new RowStyle(SizeType.Percent, 33.34f));

            lbTitle = new Label();
            lbContent = new Label();
            btnReason = new Button();
            icon = new PictureBox();

            // Layout is suspended while the child controls are placed, so the panel lays out once
            // at ResumeLayout.
            this.SuspendLayout();
            this.SetColumnSpan(lbTitle, 3);
            this.Controls.Add(lbTitle, 0, 0);
            this.SetColumnSpan(lbContent, 3);
            this.Controls.Add(lbContent, 0, 1);
            this.Controls.Add(btnReason, 0, 2);
            this.Controls.Add(icon, 2, 2);
            this.ResumeLayout(false);
        }

        public bool isDefaultBackColor()
        {
            return false;
        }

        public Control onBindViewHolder(object value, int index, int itemType)
        {
            // A value that is not a CardCouponData throws InvalidCastException here.
            CardCouponData data = (CardCouponData)value;
            this.data = data;

            lbTitle.Dock = DockStyle.Fill;
            lbTitle.Font = MxFont.Default.font_12px;
            lbTitle.Text = data.Title;
            lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            lbTitle.ForeColor = MxColor.Default.text_1;
            lbTitle.Margin = new Padding(0);

            lbContent.Dock = DockStyle.Fill;
            lbContent.Font = MxFont.Default.font_10px;
            // A null CardType is replaced with an empty string on the data object itself, so the
            // Equals calls below cannot throw.
            if (data.CardType == null) data.CardType = "";
            // For example, a CASH coupon with LeastCost 100 shows "满100可使用，" followed by
            // LimitSuperposedText; types other than CASH and DISCOUNT set no text here.
            if (data.CardType.Equals("CASH"))
            {
                lbContent.Text = String.Format("满{0}可使用，{1}", data.LeastCost, data.LimitSuperposedText);
            }
            else if (data.CardType.Equals("DISCOUNT"))
            {
                lbContent.Text = String.Format("{0},{1}", data.CouponText, data.LimitSuperposedText);

            }
            lbContent.TextAlign = ContentAlignment.MiddleLeft;
            lbContent.ForeColor = MxColor.Default.text_edit;
            lbContent.Margin = new Padding(0);

            btnReason.Font = MxFont.Default.font_10px;
            btnReason.TextAlign = ContentAlignment.MiddleLeft;
            btnReason.ForeColor = MxColor.Default.text_red;
            btnReason.Margin = new Padding(0);
            btnReason.AutoSize = true;
            // The reason button and arrow appear only when CanUse is anything other than 1.
            btnReason.Visible = data.CanUse != 1;
            btnReason.Dock = DockStyle.Fill;
            btnReason.Text = "不可用原因";
            btnReason.Click += new EventHandler(reason_click);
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
            icon.Visible = data.CanUse != 1;

            // A coupon counts as selected only when it is usable and the shared cardList contains
            // this data object by that list's equality check.
            isSelect = data.CanUse == 1 && CashierPool.cardList.Contains(data);

            // When selected, the theme background with white text replaces the transparent
            // background and normal text colors.
            this.BackColor = isSelect ? MxColor.Default.them_main : Color.Transparent;
            lbTitle.ForeColor = (data.CanUse == 1 && CashierPool.cardList.Contains(data)) ? Color.White : MxColor.Default.text_1;
            lbContent.ForeColor = (data.CanUse == 1 && CashierPool.cardList.Contains(data)) ? Color.White : MxColor.Default.text_edit;

            return this;
        }

        private void reason_click(Object sender ,EventArgs e)
        {
            StringBuilder s = new StringBuilder();
            int i = 1;
            // Each reason becomes a numbered line, so the reasons "a" and "b" give "1、a\n2、b\n".
            foreach (var item in this.data.Reason) {
                s.Append(i);
                s.Append("、");
                s.Append(item);
                s.Append("\n");
                i++;  
            }
            DetailDialog detailDialog = new DetailDialog();
            // When there are no reasons, the dialog body falls back to LimitSuperposedText.
            detailDialog.show("卡券不可用原因",this.data.Title, s.Length>0? s.ToString():this.data.LimitSuperposedText);
        }

        public void setDefaultBackColor()
        {
        }

        public void setSelect(bool isSelect)
        {
        }

        private GraphicsPath DrawRoundRect(int x, int y, int right, int bottom, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            // Each arc's box is radius wide, so a radius of 12 yields corners about 6 pixels
            // round; the four arcs run clockwise from the top-left.
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddArc(right - radius, y, radius, radius, 270, 90);
            gp.AddArc(right - radius, bottom - radius, radius, radius, 0, 90);
            gp.AddArc(x, bottom - radius, radius, radius, 90, 90);
            gp.CloseAllFigures();//闭合曲线

            return gp;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Only unselected cards get the outline; selected cards show their fill instead.
            if (!isSelect)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;//使绘图质量最高，即消除锯齿
                Pen pen = new Pen(MxColor.Default.line_1px);
                pen.Width = 2f;
                // The right and bottom edges are Width-1 and Height-1 so the path stays inside the
                // client area.
                e.Graphics.DrawPath(pen, DrawRoundRect(0, 0, this.Width - 1, this.Height - 1, 12));
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
