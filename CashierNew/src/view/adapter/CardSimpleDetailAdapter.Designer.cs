using System.ComponentModel;
using System.Windows.Forms;
using CashierNew.Properties;
using System.Drawing;

namespace CashierNew.application.view.adapter
{
    public class CardSimpleDetailAdapter : UserControl
    {
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbTitle;
        private Label lbName;
        private Label lbPhone;
        private Label lbTime;

        public CardSimpleDetailAdapter()
        {
            InitializeComponent();
        }

        public void showData(string title, string name, string phone, string time)
        {
            lbTitle.Text = title;
            lbName.Text = name;
            lbPhone.Text = phone;
            lbTime.Text = time;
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
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lbTitle = new Label();
            this.lbName = new Label();
            this.lbPhone = new Label();
            this.lbTime = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // tableLayoutPanel1
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lbTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbPhone, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbTime, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(15);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(397, 150);
            this.tableLayoutPanel1.TabIndex = 0;
            //lbTitle
            this.lbTitle.AutoSize = true;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.Font = MxFont.Default.font_10px;
            this.lbTitle.Location = new System.Drawing.Point(15, 15);
            this.lbTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(317, 60);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "label1";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //lbName
            this.lbName.AutoSize = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = MxFont.Default.font_10px;
            this.lbName.Location = new System.Drawing.Point(332, 15);
            this.lbName.Margin = new System.Windows.Forms.Padding(0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(50, 60);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "label2";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //lbPhone
            this.lbPhone.AutoSize = true;
            this.lbPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPhone.Font = MxFont.Default.font_10px;
            this.lbPhone.Location = new System.Drawing.Point(15, 75);
            this.lbPhone.Margin = new System.Windows.Forms.Padding(0);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(317, 60);
            this.lbPhone.TabIndex = 2;
            this.lbPhone.Text = "label3";
            this.lbPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //lbTime
            this.lbTime.AutoSize = true;
            this.lbTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTime.Font = MxFont.Default.font_10px;
            this.lbTime.Location = new System.Drawing.Point(332, 75);
            this.lbTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(50, 60);
            this.lbTime.TabIndex = 3;
            this.lbTime.Text = "label4";
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // CardSimpleDetailAdapter
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new Padding(1);
            this.Name = "CardSimpleDetailAdapter";
            this.Size = new Size(397, 150);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
