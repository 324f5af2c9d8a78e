/*
 * Draws one member as a grid item, with an avatar spanning both rows on the left and the nickname
 * above the phone number on the right. onBindViewHolder fills these from a MemberData and loads a
 * remote avatar in the background when one is given. setSelect stores the selection and
 * invalidates the control. OnPaint then draws a theme-colored rounded outline around the item
 * while it is selected.
 */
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
    public class MemberDetailAdapter : TableLayoutPanel, GridViewItemInterface
    {
        private IContainer components;

        private Label lbName;
        private Label lbPhone;
        private PictureBox imgLogo;

        /// <summary>
        /// Changed only through setSelect and read by OnPaint.
        /// </summary>
        private bool isSelect = false;      //是否被选中

        public MemberDetailAdapter()
        {
            InitializeComponent();
            BackColor = MxColor.Default.them_4;
            Height = 64;
            Padding = new Padding(3);

            ColumnCount = 2;
            ColumnStyles.Add(new ColumnStyle());
            // The auto-sized column 0 holds the avatar and column 1 stretches for the text.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            RowCount = 2;
            RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            RowStyles.Add(new RowStyle(SizeType.Percent, 50));

            lbName = new Label();
            lbPhone = new Label();
            imgLogo = new PictureBox();

            this.SuspendLayout();
            // The row span lets the avatar cover both text rows.
            this.SetRowSpan(imgLogo, 2);

            this.Controls.Add(imgLogo, 0, 0);
            this.Controls.Add(lbName, 1, 0);
            this.Controls.Add(lbPhone, 1, 1);

            this.ResumeLayout(false);
        }

        public bool isDefaultBackColor()
        {
            return false;
        }

        public Control onBindViewHolder(object value, int index, int itemType)
        {
            // A value that is not a MemberData throws InvalidCastException.
            MemberData memberData = (MemberData)value;
            imgLogo.SizeMode = PictureBoxSizeMode.Zoom;
            imgLogo.Margin = new Padding(10, 0, 0, 0);
            imgLogo.Size = new Size(42, 42);
            imgLogo.Dock = DockStyle.Fill;
            // The gray placeholder shows while loading and when HeadImg is null or empty;
            // LoadAsync replaces it once the download completes.
            imgLogo.Image = Resources.no_header_gray_icon;
            if (!String.IsNullOrEmpty(memberData.HeadImg))
            {
                imgLogo.LoadAsync(memberData.HeadImg);
            }

            lbName.Dock = DockStyle.Fill;
            lbName.Font = MxFont.Default.font_10px;
            lbName.Text = memberData.Nickname;
            // Bottom alignment here and top alignment for the phone number pull the two lines
            // toward the row boundary, so they read as a pair.
            lbName.TextAlign = ContentAlignment.BottomLeft;

            lbPhone.Dock = DockStyle.Fill;
            lbPhone.Font = MxFont.Default.font_10px;
            lbPhone.Text = memberData.Cellphone;
            lbPhone.TextAlign = ContentAlignment.TopLeft;

            return this;
        }

        public void setDefaultBackColor()
        {
        }

        public void setSelect(bool isSelect)
        {
            this.isSelect = isSelect;
            // Invalidate schedules a repaint so OnPaint draws or removes the outline for the new
            // state.
            this.Invalidate();
        }

        /// <summary>
        /// Each arc's box is radius wide, so the visible corner radius is half of it (12 gives 6
        /// pixels).
        /// </summary>
        private GraphicsPath DrawRoundRect(int x, int y, int right, int bottom, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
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

            // Unlike an unselected state, which draws nothing extra, a selected item gets a
            // 2-pixel theme-colored border.
            if (isSelect)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;//使绘图质量最高，即消除锯齿
                Pen pen = new Pen(MxColor.Default.them_main);
                pen.Width = 2f;
                // The right and bottom edges are Width-1 and Height-1 so the stroke stays inside
                // the control.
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
