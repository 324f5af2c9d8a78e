using CashierNew.application.view.widget;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    partial class ChildHandOver
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbSubbranchName = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.lbType = new System.Windows.Forms.Label();
            this.lbCashDesh = new System.Windows.Forms.Label();
            this.lbNickName = new System.Windows.Forms.Label();
            this.lbDeviceCode = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbAmount = new System.Windows.Forms.Label();
            this.flPanel = new CashierNew.application.view.widget.ScrollFlowlayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnHandOver = new CashierNew.application.view.widget.MxButton();
            this.btnPrint = new CashierNew.application.view.widget.MxButton();
            this.btnRecord = new CashierNew.application.view.widget.MxButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.lbSubbranchName, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbTime, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbCashDesh, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbNickName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbDeviceCode, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbAmount, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.flPanel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox3, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 550);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbSubbranchName
            // 
            this.lbSubbranchName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSubbranchName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbSubbranchName.Location = new System.Drawing.Point(598, 10);
            this.lbSubbranchName.Margin = new System.Windows.Forms.Padding(0);
            this.lbSubbranchName.Name = "lbSubbranchName";
            this.tableLayoutPanel1.SetRowSpan(this.lbSubbranchName, 3);
            this.lbSubbranchName.Size = new System.Drawing.Size(202, 65);
            this.lbSubbranchName.TabIndex = 0;
            this.lbSubbranchName.Text = "门店：";
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbTime.Location = new System.Drawing.Point(243, 10);
            this.lbTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(335, 24);
            this.lbTime.TabIndex = 1;
            this.lbTime.Text = "开始时间：";
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbType, 2);
            this.lbType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbType.Location = new System.Drawing.Point(34, 34);
            this.lbType.Margin = new System.Windows.Forms.Padding(0);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(185, 21);
            this.lbType.TabIndex = 2;
            this.lbType.Text = "结算方式：";
            // 
            // lbCashDesh
            // 
            this.lbCashDesh.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbCashDesh, 2);
            this.lbCashDesh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCashDesh.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbCashDesh.Location = new System.Drawing.Point(243, 55);
            this.lbCashDesh.Margin = new System.Windows.Forms.Padding(0);
            this.lbCashDesh.Name = "lbCashDesh";
            this.lbCashDesh.Size = new System.Drawing.Size(355, 20);
            this.lbCashDesh.TabIndex = 3;
            this.lbCashDesh.Text = "款台：";
            // 
            // lbNickName
            // 
            this.lbNickName.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbNickName, 2);
            this.lbNickName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNickName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbNickName.Location = new System.Drawing.Point(34, 10);
            this.lbNickName.Margin = new System.Windows.Forms.Padding(0);
            this.lbNickName.Name = "lbNickName";
            this.lbNickName.Size = new System.Drawing.Size(185, 24);
            this.lbNickName.TabIndex = 4;
            this.lbNickName.Text = "收银员：";
            // 
            // lbDeviceCode
            // 
            this.lbDeviceCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDeviceCode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbDeviceCode.Location = new System.Drawing.Point(243, 34);
            this.lbDeviceCode.Margin = new System.Windows.Forms.Padding(0);
            this.lbDeviceCode.Name = "lbDeviceCode";
            this.lbDeviceCode.Size = new System.Drawing.Size(335, 21);
            this.lbDeviceCode.TabIndex = 6;
            this.lbDeviceCode.Text = "设备编号：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.Location = new System.Drawing.Point(34, 55);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "实收：";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbAmount.Location = new System.Drawing.Point(85, 55);
            this.lbAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(134, 20);
            this.lbAmount.TabIndex = 8;
            this.lbAmount.Text = "￥0.00";
            // 
            // flPanel
            // 
            this.flPanel.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flPanel, 7);
            this.flPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flPanel.Location = new System.Drawing.Point(0, 85);
            this.flPanel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flPanel.Name = "flPanel";
            this.flPanel.Size = new System.Drawing.Size(800, 413);
            this.flPanel.TabIndex = 9;
            this.flPanel.TabStop = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 7);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btnHandOver, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnPrint, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnRecord, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 508);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(780, 32);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // btnHandOver
            // 
            this.btnHandOver.BackColor = System.Drawing.Color.Transparent;
            this.btnHandOver.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnHandOver.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHandOver.DownBack = null;
            this.btnHandOver.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnHandOver.IsDrawGlass = false;
            this.btnHandOver.IsLimit = false;
            this.btnHandOver.Location = new System.Drawing.Point(205, 0);
            this.btnHandOver.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnHandOver.MouseBack = null;
            this.btnHandOver.Name = "btnHandOver";
            this.btnHandOver.NormlBack = null;
            this.btnHandOver.PressForeColor = System.Drawing.Color.Empty;
            this.btnHandOver.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnHandOver.Selectable = false;
            this.btnHandOver.Size = new System.Drawing.Size(120, 32);
            this.btnHandOver.TabIndex = 0;
            this.btnHandOver.Text = "交班（J）";
            this.btnHandOver.UseVisualStyleBackColor = false;
            this.btnHandOver.Click += new System.EventHandler(this.btnHandOver_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.DownBack = null;
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnPrint.IsDrawGlass = false;
            this.btnPrint.IsLimit = false;
            this.btnPrint.Location = new System.Drawing.Point(330, 0);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.MouseBack = null;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.NormlBack = null;
            this.btnPrint.PressForeColor = System.Drawing.Color.Empty;
            this.btnPrint.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnPrint.Selectable = true;
            this.btnPrint.Size = new System.Drawing.Size(120, 32);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRecord
            // 
            this.btnRecord.BackColor = System.Drawing.Color.Transparent;
            this.btnRecord.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnRecord.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRecord.DownBack = null;
            this.btnRecord.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnRecord.IsDrawGlass = false;
            this.btnRecord.IsLimit = false;
            this.btnRecord.Location = new System.Drawing.Point(455, 0);
            this.btnRecord.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnRecord.MouseBack = null;
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.NormlBack = null;
            this.btnRecord.PressForeColor = System.Drawing.Color.Empty;
            this.btnRecord.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnRecord.Selectable = false;
            this.btnRecord.Size = new System.Drawing.Size(120, 32);
            this.btnRecord.TabIndex = 2;
            this.btnRecord.Text = "交班记录";
            this.btnRecord.UseVisualStyleBackColor = false;
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CashierNew.Properties.Resources.shop_gray_icon;
            this.pictureBox1.Location = new System.Drawing.Point(578, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 24);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::CashierNew.Properties.Resources.turn_over_gray_icon;
            this.pictureBox2.Location = new System.Drawing.Point(10, 10);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::CashierNew.Properties.Resources.date_gray_icon;
            this.pictureBox3.Location = new System.Drawing.Point(219, 10);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            // 
            // ChildHandOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChildHandOver";
            this.Title = "交班";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbSubbranchName;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Label lbCashDesh;
        private System.Windows.Forms.Label lbNickName;
        private System.Windows.Forms.Label lbDeviceCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbAmount;
        private ScrollFlowlayoutPanel flPanel;
        private TableLayoutPanel tableLayoutPanel2;
        private MxButton btnHandOver;
        private MxButton btnPrint;
        private MxButton btnRecord;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
    }
}
