/*
 * Builds one list row for a window handle and returns the panel itself as the row control.
 * onBindViewHolder stores the handle and row index, creates a label, a hidden detail button and a
 * divider line, and places them in a two-by-two table. The label shows the window's text, read
 * through HWNDHelper.GetWindowTextByMessage and passed through
 * CommonLib.DecimalUtil.getDoubleByStr. Clicking the button highlights that window three times,
 * one second apart, through HWNDHelper.
 */
using CashierNew.Properties;
using System;
using System.Windows.Forms;
using CashierNew.application.view.widget;
using static DeviceLib.handle.HWNDHelper;

namespace CashierNew.application.view.adapter
{
    public class HWNDDataAdapter : TableLayoutPanel, AdapterInterface<IntPtr>
    {
        private int index;
        /// <summary>
        /// Window handle bound to this row; both the label text and the click highlight read it.
        /// </summary>
        private IntPtr data;

        private Label lbAmount;
        private Label line;
        private Button btnDetail;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sets up the grid before any bind. Column 0 takes all the width left after the auto-sized
        /// column 1. Row 0 takes all the height left after the auto-sized row 1, which holds the
        /// divider line.
        /// </summary>
        public HWNDDataAdapter()
        {
            InitializeComponent();
            Margin = new Padding(0);
            Height = 30;
            ColumnCount = 2;
            RowCount = 2;
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            ColumnStyles.Add(new ColumnStyle());
            RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            RowStyles.Add(new RowStyle());
        }

        public Control onBindViewHolder(MxListView<IntPtr> list, Object value, int index, int itemType)
        {
            this.data = (IntPtr)value;
            this.index = index;
            // The background is reset on every bind, so a reused row does not keep an earlier
            // color.
            setDefaultBackColor();

            this.lbAmount = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.line = new System.Windows.Forms.Label();

            this.lbAmount.AutoSize = true;
            this.lbAmount.Dock = DockStyle.Fill;
            this.lbAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            // The text is read from the window at bind time, so later changes in the window do not
            // show until the row is bound again.
            this.lbAmount.Text = CommonLib.DecimalUtil.getDoubleByStr(DeviceLib.handle.HWNDHelper.GetWindowTextByMessage(this.data));
           
            this.lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.btnDetail.AutoSize = true;
            this.btnDetail.Dock = DockStyle.Fill;
            this.btnDetail.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDetail.Name = "label12";
            this.btnDetail.TabIndex = 7;
            this.btnDetail.Text = "详情";
            this.btnDetail.Margin = new Padding(0);
            this.btnDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDetail.ForeColor = MxColor.Default.them_main;
            this.btnDetail.Click += lbDetail_click;
            this.btnDetail.Cursor = Cursors.Hand;
            this.btnDetail.FlatStyle = FlatStyle.Flat;
            this.btnDetail.BackColor = System.Drawing.Color.Transparent;
            this.btnDetail.FlatAppearance.BorderSize = 0;
            this.btnDetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDetail.Visible = false;

            this.line.Dock = DockStyle.Fill;
            // The divider is one pixel tall and spans both columns through SetColumnSpan below,
            // which places it under the label and the button.
            this.line.Size = new System.Drawing.Size(this.Width,1);
            this.line.BackColor = MxColor.Default.line_2px;
            // Layout is suspended while the three controls are added and resumed with false, so no
            // layout pass runs immediately.
            this.SuspendLayout();
            Controls.Add(this.lbAmount, 0, 0);
            Controls.Add(this.btnDetail, 1, 0);
            SetColumnSpan(this.line,2);
            Controls.Add(this.line, 0, 1);
            this.ResumeLayout(false);
            return this;
        }

        /// <summary>
        /// Repeats three times: draw a highlight over the bound window using its current text, wait
        /// one second on the calling thread, then call Refresh on the window. The handler therefore
        /// returns only after about three seconds.
        /// </summary>
        private void lbDetail_click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                DeviceLib.handle.HWNDHelper.Highlight(this.data, DeviceLib.handle.HWNDHelper.GetWindowText(this.data));
                System.Threading.Thread.Sleep(1000);
                DeviceLib.handle.HWNDHelper.Refresh(this.data);

            }
        }

        /// <summary>
        /// Returns true whatever the row's state.
        /// </summary>
        public bool isDefaultBackColor()
        {
            return true;
        }

        public void setDefaultBackColor()
        {
            this.BackColor =MxColor.Default.color_white;
        }

        public void setSelect(bool isSelect)
        {

        }

        /// <summary>
        /// Disposes the component container created in InitializeComponent, then lets the base
        /// panel dispose itself and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
