using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class TimesCardVerifyDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbTitle;
        private Label lbTimes;
        private Label lbTime;
        private Label label1;
        private EditText etTimes;
        private Label lbUnit;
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
            lbTitle = new Label();
            lbTimes = new Label();
            lbTime = new Label();
            label1 = new Label();
            etTimes = new EditText();
            lbUnit = new Label();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 42F));
            tableLayoutPanel1.Controls.Add(lbTitle, 0, 0);
            tableLayoutPanel1.Controls.Add(lbTimes, 0, 1);
            tableLayoutPanel1.Controls.Add(lbTime, 0, 2);
            tableLayoutPanel1.Controls.Add(label1, 0, 3);
            tableLayoutPanel1.Controls.Add(etTimes, 1, 3);
            tableLayoutPanel1.Controls.Add(lbUnit, 2, 3);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // lbTitle
            // 
            tableLayoutPanel1.SetColumnSpan(lbTitle, 3);
            lbTitle.Dock = DockStyle.Fill;
            lbTitle.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            lbTitle.Name = "lbTitle";
            lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbTimes
            // 
            tableLayoutPanel1.SetColumnSpan(lbTimes, 3);
            lbTimes.Dock = DockStyle.Fill;
            lbTimes.Font = new Font("微软雅黑", 10F);
            lbTimes.Name = "lbTimes";
            lbTimes.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbTime
            // 
            tableLayoutPanel1.SetColumnSpan(lbTime, 3);
            lbTime.Dock = DockStyle.Fill;
            lbTime.Font = new Font("微软雅黑", 10F);
            lbTime.Name = "lbTime";
            lbTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("微软雅黑", 10F);
            label1.Name = "label1";
            label1.Text = "核销次数：";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // etTimes
            // 
            etTimes.Dock = DockStyle.Fill;
            etTimes.HintText = "请输入核销次数......";
            etTimes.InputType = EditText.InputTypeEnum.Number;
            etTimes.IsDrawBorder = true;
            etTimes.Margin = new Padding(3, 5, 3, 5);
            etTimes.MaxLength = 4;
            etTimes.Name = "etTimes";
            // 
            // lbUnit
            // 
            lbUnit.Dock = DockStyle.Fill;
            lbUnit.Font = new Font("微软雅黑", 10F);
            lbUnit.Name = "lbUnit";
            lbUnit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSure
            // 
            tableLayoutPanel1.SetColumnSpan(btnSure, 3);
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.Text = "核销(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // TimesCardVerifyDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(420, 260);
            Controls.Add(tableLayoutPanel1);
            Name = "TimesCardVerifyDialog";
            Text = "次卡核销";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
