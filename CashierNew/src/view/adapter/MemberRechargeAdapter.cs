/*
 * Renders one recharge plan as a selectable card in a three-by-three table layout: the amount
 * line, a gift summary, an optional member-upgrade line and a detail button. The constructor
 * builds the controls and their grid cells, and onBindViewHolder fills them from a RechargeData
 * item, keeping that item in data. The detail button reads data to build a numbered list for a
 * DetailDialog. setSelect records the selection state, which OnPaint reads to draw a rounded
 * border.
 */
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter
{
    public class MemberRechargeAdapter : TableLayoutPanel, GridViewItemInterface
    {
        /// <summary>
        /// Set only by setSelect and read by OnPaint to decide whether the rounded border is drawn.
        /// </summary>
        private bool isSelect=false;
        Label lbAmount;
        Label lbGiftContext;
        Label lbMemberLevel;
        PictureBox imgGift;
        PictureBox imgMember;
        private Button btnDetail;
        /// <summary>
        /// The last item passed to onBindViewHolder, which lbDetail_click reads when the detail
        /// button is clicked.
        /// </summary>
        RechargeData data;

        public MemberRechargeAdapter()
        {
            InitializeComponent();

            BackgroundImage = Resources.rechange_item_bg;
            BackgroundImageLayout = ImageLayout.Stretch;
            BackColor = Color.Transparent;
            Height = 124;
            Padding = new Padding(5, 5, 5, 0);

            // Columns 0 and 2 size to their content and column 1 takes the remaining width, so the
            // level label stretches between the member icon and the detail button.
            ColumnCount = 3;
            ColumnStyles.Add(new ColumnStyle());
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            ColumnStyles.Add(new ColumnStyle());

            RowCount = 3;
            // Row 0 takes the leftover height for the amount text, and rows 1 and 2 size to the
            // gift and member lines.
            RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            RowStyles.Add(new RowStyle());
            RowStyles.Add(new RowStyle());

            lbAmount = new Label();
            lbGiftContext = new Label();
            lbMemberLevel = new Label();
            btnDetail = new Button();
            imgGift = new PictureBox();
            imgMember = new PictureBox();

            // Layout is suspended while the six controls are placed, so the table is laid out once
            // at ResumeLayout.
            SuspendLayout();
            // The amount spans all three columns of row 0, and the gift text below spans columns 1
            // and 2 beside its icon.
            SetColumnSpan(lbAmount, 3);
            Controls.Add(lbAmount, 0, 0);
            Controls.Add(imgGift, 0, 1);
            SetColumnSpan(lbGiftContext, 2);
            Controls.Add(lbGiftContext, 1, 1);
            Controls.Add(imgMember, 0, 2);
            Controls.Add(lbMemberLevel, 1, 2);
            Controls.Add(btnDetail, 2, 2);
            ResumeLayout(false);

            // Marks the panel as selectable and a tab stop so that it can take keyboard focus.
            SetStyle(ControlStyles.Selectable,true);
            TabStop = true;
        }

        /// <summary>
        /// Returns false for every item; setDefaultBackColor below is empty.
        /// </summary>
        public bool isDefaultBackColor()
        {
            return false;
        }

        /// <summary>
        /// The value must be a RechargeData, because the cast throws otherwise; the same instance
        /// is returned after its controls are filled.
        /// </summary>
        public Control onBindViewHolder(object value, int index,int itemType)
        {
            RechargeData rechargeItem = (RechargeData)value;
            data = rechargeItem;
            lbAmount.Dock = DockStyle.Fill;
            string giftCashStr = DecimalUtil.decimal2String(rechargeItem.GiftCash);
            // The gift suffix is appended only when GiftCash is greater than zero, so a plan with
            // no gift shows just the base amount.
            lbAmount.Text = string.Format("充{0}{1}", DecimalUtil.decimal2String(rechargeItem.BaseCash), rechargeItem.GiftCash.CompareTo(decimal.Zero) == 1? "送" + giftCashStr : "");
            // A smaller 12.7pt font is used for long amount text. For example, if the formatted
            // amounts were "100000" and "50000", the text has 13 characters, so neither test
            // passes and font_14px is used.
            lbAmount.Font = (giftCashStr.Length > 4 && lbAmount.Text.Length > 13) || (rechargeItem.GiftCash.CompareTo(decimal.Zero) == 1 && lbAmount.Text.Length > 14) ? new Font("微软雅黑", 12.7f) : MxFont.Default.font_14px;
            lbAmount.TextAlign = ContentAlignment.TopLeft;
            lbAmount.ForeColor = MxColor.Default.text_1;
            lbAmount.Margin = new Padding(0);
            lbAmount.AutoSize = true;

            StringBuilder giftBuilder = new StringBuilder();
            if (rechargeItem.GiftPoint.CompareTo(decimal.Zero) > 0)
            {
                giftBuilder.Append(DecimalUtil.decimal2String_0(rechargeItem.GiftPoint)).Append("积分");
            }
            int cashCouponCount = 0;
            int timesCouponCount = 0;
            // Gift coupons add up each entry's Count, so two entries with counts 2 and 3 give
            // "5张券".
            if (!string.IsNullOrEmpty(rechargeItem.RechargeGiftCard))
            {
                List<RechargeCoupon> cashCouponList = Json.parseArray<RechargeCoupon>(rechargeItem.RechargeGiftCard);
                foreach (RechargeCoupon item in cashCouponList)
                {
                    cashCouponCount += item.Count;
                }
                if (giftBuilder.Length > 0)
                {
                    giftBuilder.Append("\n");
                }
                giftBuilder.Append(cashCouponCount).Append("张券");
            }
            if (!string.IsNullOrEmpty(rechargeItem.GiftTimesCard))
            {
                List<RechargeCoupon> timesCouponList = Json.parseArray<RechargeCoupon>(rechargeItem.GiftTimesCard);
                // When coupons were listed, times cards join that line with "+"; otherwise they
                // start a new line only if points text already precedes them.
                if(cashCouponCount > 0)
                {
                    giftBuilder.Append("+");
                }else if (giftBuilder.Length > 0)
                {
                    giftBuilder.Append("\n");
                }
                // Times cards are counted one per list entry, not by their Count or Num.
                foreach (RechargeCoupon item in timesCouponList)
                {
                    timesCouponCount += 1;
                }
                giftBuilder.Append(timesCouponCount).Append("张次卡");
            }
            // A green icon marks plans with some gift and a gray icon marks plans with none; the
            // same test picks the gift text and its colour.
            imgGift.BackgroundImage = (giftBuilder.Length > 0)? Resources.deposit_present_green_icon : Resources.deposit_present_gray_icon;
            imgGift.BackgroundImageLayout = ImageLayout.Center;
            imgGift.Dock = DockStyle.Fill;
            imgGift.Margin = new Padding(0);
            imgGift.Size = new Size(24, 40);

            lbGiftContext.Dock = DockStyle.Fill;
            lbGiftContext.Font = MxFont.Default.font_10px;
            lbGiftContext.Text = (giftBuilder.Length > 0) ? giftBuilder.ToString()  : "没有其他赠送";
            lbGiftContext.TextAlign = ContentAlignment.MiddleLeft;
            lbGiftContext.ForeColor = (giftBuilder.Length > 0)? MxColor.Default.text_2 : MxColor.Default.text_edit;
            lbGiftContext.Margin = new Padding(0);
            lbGiftContext.AutoSize = true;

            imgMember.BackgroundImage = Resources.deposit_vip_up_yellow_icon;
            imgMember.BackgroundImageLayout = ImageLayout.Center;
            imgMember.Dock = DockStyle.Fill;
            imgMember.Margin = new Padding(0);
            imgMember.Size = new Size(24, 30);
            // Both the icon and the label of the upgrade line are hidden when UpgradeMemberLevelId
            // is 0.
            imgMember.Visible = rechargeItem.UpgradeMemberLevelId != 0;

            lbMemberLevel.Dock = DockStyle.Fill;
            lbMemberLevel.Font = MxFont.Default.font_10px;
            lbMemberLevel.Text = "升级至" + rechargeItem.LevelName;
            lbMemberLevel.TextAlign = ContentAlignment.MiddleLeft;
            lbMemberLevel.ForeColor = MxColor.Default.text_2;
            lbMemberLevel.Margin = new Padding(0);
            lbMemberLevel.AutoEllipsis = true;
            lbMemberLevel.Visible = rechargeItem.UpgradeMemberLevelId != 0;

            // The tooltip shows the full level text, which can be cut off by AutoEllipsis in the
            // narrow middle column.
            ToolTip memberToolTip = new ToolTip();
            memberToolTip.IsBalloon = true;
            memberToolTip.SetToolTip(lbMemberLevel, lbMemberLevel.Text);

            btnDetail.Dock = DockStyle.Fill;
            btnDetail.Font = new Font("微软雅黑", 10f);
            btnDetail.Text = "详情";
            btnDetail.TextAlign = ContentAlignment.MiddleRight;
            btnDetail.ForeColor = MxColor.Default.them_main;
            // A handler is attached on each bind.
            btnDetail.Click += new EventHandler(lbDetail_click);
            btnDetail.Cursor = Cursors.Hand;
            btnDetail.FlatStyle = FlatStyle.Flat;
            btnDetail.BackColor = Color.Transparent;
            btnDetail.FlatAppearance.BorderSize = 0;
            btnDetail.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnDetail.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnDetail.Margin = new Padding(0);
            btnDetail.Padding = new Padding(0);
            btnDetail.Size = new Size(46, 30);

            return this;
        }

        /// <summary>
        /// Builds one numbered line for each gift, the upgrade, the recharge limit and the
        /// introduction, with count raised before each line. For example, 50 points and one coupon
        /// entry with Count 2 give "1、充值赠送[50积分]；" followed by "2、充值赠送[title]2张；" on the next line.
        /// </summary>
        private void lbDetail_click(object sender, EventArgs e)
        {
            StringBuilder builder = new StringBuilder();
            int count = 0;
            if (data.GiftPoint.CompareTo(decimal.Zero) > 0)
            {
                builder.Append(string.Format((++count)+"、充值赠送[{0}积分]；", DecimalUtil.decimal2String_0(data.GiftPoint))).Append("\n");
            }
            List<RechargeCoupon> RechargeGiftCards = Json.parseArray<RechargeCoupon>(data.RechargeGiftCard);
            if (RechargeGiftCards != null && RechargeGiftCards.Count > 0)
            {
                foreach (RechargeCoupon item in RechargeGiftCards)
                {
                    builder.Append(string.Format((++count)+"、充值赠送[{0}]{1}张；", item.Title, item.Count)).Append("\n");
                }
            }
            // Unlike the card summary, each times card here shows its Num, as in "[title]1张(5次)".
            List<RechargeCoupon> GiftTimesCards = Json.parseArray<RechargeCoupon>(data.GiftTimesCard);
            if (GiftTimesCards != null && GiftTimesCards.Count > 0)
            {
                foreach (RechargeCoupon item in GiftTimesCards)
                {
                    builder.Append(string.Format((++count) + "、充值赠送[{0}]1张({1}次)；", item.Title, item.Num)).Append("\n");
                }
            }
            if (data.UpgradeMemberLevelId != 0)
            {
                builder.Append((++count)+ "、充值可升级至" + data.LevelName).Append("；\n");
            }
            if (data.LimitRecharge != 0)
            {
                builder.Append(++count + "、每个会员仅可充值" + data.LimitRecharge + "次；").Append("\n");
            }
            if (!string.IsNullOrEmpty(data.Introduce))
            {
                builder.Append(++count + "、说明：" + data.Introduce + "；");
            }
            DetailDialog dialog = new DetailDialog();
            // The amount label text becomes the dialog heading, and "无" is shown when no line was
            // built.
            dialog.show("详情", lbAmount.Text, builder.Length > 0?builder.ToString():"无");
        }

        public void setDefaultBackColor()
        {
        }

        /// <summary>
        /// A selected card drops its background image and recolours the amount, and OnPaint then
        /// draws the border in place of that image.
        /// </summary>
        public void setSelect(bool isSelect)
        {
            this.isSelect = isSelect;
            if (isSelect)
            {
                BackgroundImage = null;
                lbAmount.ForeColor = MxColor.Default.them_2;
            }
            else
            {
                BackgroundImage = Resources.rechange_item_bg;
                lbAmount.ForeColor = MxColor.Default.text_1;
            }
        }

        /// <summary>
        /// right and bottom are absolute edges, so this matches
        /// the intended box only when x and y are 0. The radius is passed as the arc box size, so
        /// 12 gives 6px corners.
        /// </summary>
        GraphicsPath DrawRoundRect(int x, int y, int right, int bottom, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddArc(right - radius, y, radius, radius, 270, 90);
            gp.AddArc(right - radius, bottom - radius, radius, radius, 0, 90);
            gp.AddArc(x, bottom - radius, radius, radius, 90, 90);
            gp.CloseAllFigures();
            return gp;
        }

        /// <summary>
        /// The base panel is painted first, so the border is drawn over the background and child
        /// layout.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isSelect)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                Pen pen = new Pen(MxColor.Default.them_main);
                pen.Width = 2f;
                // Because x and y are 0, the absolute right and bottom edges match the card. Width
                // - 1 and Height - 1 keep the 2px pen on the last visible pixel, and 12 gives 6px
                // corners.
                e.Graphics.DrawPath(pen, DrawRoundRect(0, 0, Width - 1, Height - 1, 12));
            }
        }

        /// <summary>
        /// Disposes the designer container made in InitializeComponent before the base panel
        /// releases its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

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
