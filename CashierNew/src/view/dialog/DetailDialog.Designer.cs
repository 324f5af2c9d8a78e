using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class DetailDialog
    {
        private IContainer components;
        private TableLayoutScrollPanel tableLayoutPanel1;
        private Label lbName;
        private Label lbDetail;
        private EditText editText1;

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
            tableLayoutPanel1 = new TableLayoutScrollPanel();
            lbDetail = new Label();
            lbName = new Label();
            editText1 = new EditText();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoScroll = true;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 422F));
            tableLayoutPanel1.Controls.Add(lbDetail, 0, 2);
            tableLayoutPanel1.Controls.Add(lbName, 0, 0);
            tableLayoutPanel1.Controls.Add(editText1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(4, 34);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10, 0, 10, 10);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(442, 402);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lbDetail
            // 
            lbDetail.AutoSize = true;
            lbDetail.Dock = DockStyle.Fill;
            lbDetail.Font = new Font("微软雅黑", 10F);
            lbDetail.Location = new Point(10, 31);
            lbDetail.Margin = new Padding(0, 0, 0, 15);
            lbDetail.Name = "lbDetail";
            lbDetail.Size = new Size(422, 346);
            lbDetail.TabIndex = 2;
            lbDetail.Text = "detail";
            // 
            // lbName
            // 
            lbName.AutoSize = true;
            lbName.Dock = DockStyle.Fill;
            lbName.Font = new Font("微软雅黑", 12F);
            lbName.Location = new Point(10, 5);
            lbName.Margin = new Padding(0, 5, 0, 5);
            lbName.Name = "lbName";
            lbName.Size = new Size(422, 21);
            lbName.TabIndex = 0;
            lbName.Text = "name";
            // 
            // editText1
            // 
            editText1.Data = null;
            editText1.GotFocus = null;
            editText1.HintText = null;
            editText1.InputType = EditText.InputTypeEnum.Normal;
            editText1.IsDrawBorder = true;
            editText1.IsFocusSelect = false;
            editText1.Location = new Point(10, 31);
            editText1.Margin = new Padding(0);
            editText1.MaxLength = 32767;
            editText1.Name = "editText1";
            editText1.Size = new Size(0, 0);
            editText1.TabIndex = 3;
            editText1.TextAlign = HorizontalAlignment.Left;
            editText1.TextChangeListener = null;
            // 
            // DetailDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(450, 440);
            Controls.Add(tableLayoutPanel1);
            Name = "DetailDialog";
            Text = "详情";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
