using CashierNew.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
	partial class ChildSettle : global::CashierNew.application.view.form.BaseForm
	{

		private IContainer components = null;

		private TableLayoutPanel tableLayoutPanel1;

		private widget.MxButton btnPrint;

		private widget.ScrollFlowlayoutPanel flPanel;

		private widget.MxDatePicker dpStartTime;

		private Label label2;

		private widget.MxDatePicker dpEndTime;

		private widget.MxButton btnSearch;

		private widget.MxButton btnReset;

		private Label label1;

		private Label line1;

		private widget.ImgButton btnStaff;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.btnStaff = new widget.ImgButton();
			this.line1 = new Label();
			this.dpStartTime = new widget.MxDatePicker();
			this.label2 = new Label();
			this.dpEndTime = new widget.MxDatePicker();
			this.btnSearch = new widget.MxButton();
			this.btnReset = new widget.MxButton();
			this.label1 = new Label();
			this.btnPrint = new widget.MxButton();
			this.flPanel = new widget.ScrollFlowlayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.tableLayoutPanel1.ColumnCount = 8;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.btnStaff, 7, 0);
			this.tableLayoutPanel1.Controls.Add(this.line1, 6, 0);
			this.tableLayoutPanel1.Controls.Add(this.dpStartTime, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.dpEndTime, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnSearch, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnReset, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnPrint, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.flPanel, 0, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new Padding(0, 10, 0, 0);
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 550);
			this.tableLayoutPanel1.TabIndex = 0;
			this.btnStaff.BackColor = System.Drawing.Color.Transparent;
			this.btnStaff.Data = null;
			this.btnStaff.Dock = DockStyle.Fill;
			this.btnStaff.FlatStyle = FlatStyle.Flat;
			this.btnStaff.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.btnStaff.Image = Resources.qr_staff_icon;
			this.btnStaff.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnStaff.IsShowBorder = false;
			this.btnStaff.Location = new System.Drawing.Point(700, 10);
			this.btnStaff.Margin = new Padding(10, 0, 10, 0);
			this.btnStaff.Name = "btnStaff";
			this.btnStaff.Size = new System.Drawing.Size(90, 32);
			this.btnStaff.TabImage = Resources.qr_staff_icon;
			this.btnStaff.TabIndex = 4;
			this.btnStaff.Text = "收款码";
			this.btnStaff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnStaff.UseVisualStyleBackColor = false;
			this.btnStaff.Click += new EventHandler(this.btnStaff_Click);
			this.line1.Dock = DockStyle.Fill;
			this.line1.Location = new System.Drawing.Point(689, 20);
			this.line1.Margin = new Padding(0, 10, 0, 10);
			this.line1.Name = "line1";
			this.line1.Size = new System.Drawing.Size(1, 12);
			this.line1.TabIndex = 13;
			this.dpStartTime.AutoSize = true;
			this.dpStartTime.Format = null;
			this.dpStartTime.IsShowTimePanel = true;
			this.dpStartTime.Location = new System.Drawing.Point(89, 10);
			this.dpStartTime.Margin = new Padding(0);
			this.dpStartTime.MaximumSize = new System.Drawing.Size(171, 32);
			this.dpStartTime.Name = "dpStartTime";
			this.dpStartTime.Padding = new Padding(1);
			this.dpStartTime.Size = new System.Drawing.Size(171, 32);
			this.dpStartTime.TabIndex = 0;
			this.dpStartTime.Value = default(DateTime);
			this.label2.AutoSize = true;
			this.label2.Dock = DockStyle.Fill;
			this.label2.Location = new System.Drawing.Point(260, 10);
			this.label2.Margin = new Padding(0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(11, 32);
			this.label2.TabIndex = 10;
			this.label2.Text = "-";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dpEndTime.AutoSize = true;
			this.dpEndTime.Format = null;
			this.dpEndTime.IsShowTimePanel = true;
			this.dpEndTime.Location = new System.Drawing.Point(271, 10);
			this.dpEndTime.Margin = new Padding(0);
			this.dpEndTime.MaximumSize = new System.Drawing.Size(171, 32);
			this.dpEndTime.Name = "dpEndTime";
			this.dpEndTime.Padding = new Padding(1);
			this.dpEndTime.Size = new System.Drawing.Size(171, 32);
			this.dpEndTime.TabIndex = 1;
			this.dpEndTime.Value = default(DateTime);
			this.btnSearch.BackColor = System.Drawing.Color.Transparent;
			this.btnSearch.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnSearch.Dock = DockStyle.Fill;
			this.btnSearch.DownBack = null;
			this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9.75f);
			this.btnSearch.IsDrawGlass = false;
			this.btnSearch.IsLimit = false;
			this.btnSearch.Location = new System.Drawing.Point(452, 10);
			this.btnSearch.Margin = new Padding(10, 0, 0, 0);
			this.btnSearch.MouseBack = null;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.NormlBack = null;
			this.btnSearch.PressForeColor = System.Drawing.Color.Empty;
			this.btnSearch.RoundStyle = CCWin.SkinClass.RoundStyle.All;
			this.btnSearch.Selectable = true;
			this.btnSearch.Size = new System.Drawing.Size(100, 32);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.Text = "搜索(Enter)";
			this.btnSearch.UseVisualStyleBackColor = false;
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			this.btnReset.BackColor = System.Drawing.Color.Transparent;
			this.btnReset.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnReset.Dock = DockStyle.Left;
			this.btnReset.DownBack = null;
			this.btnReset.Font = new System.Drawing.Font("微软雅黑", 9.75f);
			this.btnReset.IsDrawGlass = false;
			this.btnReset.IsLimit = false;
			this.btnReset.Location = new System.Drawing.Point(562, 10);
			this.btnReset.Margin = new Padding(10, 0, 0, 0);
			this.btnReset.MouseBack = null;
			this.btnReset.Name = "btnReset";
			this.btnReset.NormlBack = null;
			this.btnReset.PressForeColor = System.Drawing.Color.Empty;
			this.btnReset.RoundStyle = CCWin.SkinClass.RoundStyle.All;
			this.btnReset.Selectable = true;
			this.btnReset.Size = new System.Drawing.Size(100, 32);
			this.btnReset.TabIndex = 3;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.Click += new EventHandler(this.btnReset_Click);
			this.label1.AutoSize = true;
			this.label1.Dock = DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 10f);
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Margin = new Padding(10, 0, 0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 32);
			this.label1.TabIndex = 3;
			this.label1.Text = "结算时间：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPrint.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this.btnPrint, 8);
			this.btnPrint.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnPrint.Dock = DockStyle.Fill;
			this.btnPrint.DownBack = null;
			this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 9.75f);
			this.btnPrint.IsDrawGlass = false;
			this.btnPrint.IsLimit = false;
			this.btnPrint.Location = new System.Drawing.Point(340, 508);
			this.btnPrint.Margin = new Padding(340, 10, 340, 10);
			this.btnPrint.MouseBack = null;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.NormlBack = null;
			this.btnPrint.PressForeColor = System.Drawing.Color.Empty;
			this.btnPrint.RoundStyle = CCWin.SkinClass.RoundStyle.All;
			this.btnPrint.Selectable = true;
			this.btnPrint.Size = new System.Drawing.Size(120, 32);
			this.btnPrint.TabIndex = 5;
			this.btnPrint.Text = "打印";
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			this.flPanel.AutoScroll = true;
			this.tableLayoutPanel1.SetColumnSpan(this.flPanel, 8);
			this.flPanel.Dock = DockStyle.Fill;
			this.flPanel.Location = new System.Drawing.Point(0, 52);
			this.flPanel.Margin = new Padding(0, 10, 0, 0);
			this.flPanel.Name = "flPanel";
			this.flPanel.Size = new System.Drawing.Size(800, 446);
			this.flPanel.TabIndex = 2;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(800, 550);
			base.Controls.Add(this.tableLayoutPanel1);
			base.Name = "ChildSettle";
			this.Text = "";
			base.Title = "结算";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
