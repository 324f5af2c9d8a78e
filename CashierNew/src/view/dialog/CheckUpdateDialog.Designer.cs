using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class CheckUpdateDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbVersion;
        private TextBox tbDescription;
        private MxButton btnSure;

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
            components = new Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            lbVersion = new Label();
            tbDescription = new TextBox();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lbVersion, 0, 0);
            tableLayoutPanel1.Controls.Add(tbDescription, 0, 1);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            // 
            // lbVersion
            // 
            lbVersion.Dock = DockStyle.Fill;
            lbVersion.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            lbVersion.Name = "lbVersion";
            lbVersion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbDescription
            // 
            tbDescription.BackColor = Color.White;
            tbDescription.Dock = DockStyle.Fill;
            tbDescription.Font = new Font("微软雅黑", 10F);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.ReadOnly = true;
            tbDescription.ScrollBars = ScrollBars.Vertical;
            tbDescription.TabStop = false;
            // 
            // btnSure
            // 
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(140, 32);
            btnSure.Text = "立即更新(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // CheckUpdateDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(420, 360);
            Controls.Add(tableLayoutPanel1);
            Name = "CheckUpdateDialog";
            Text = "发现新版本";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
