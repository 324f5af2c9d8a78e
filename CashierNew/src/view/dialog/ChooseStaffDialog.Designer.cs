using CashierNew.application.view.widget;
using CCWin.SkinClass;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class ChooseStaffDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbTitle;
        private MxCheckBox mxCheckBox1;
        private MxCheckBox mxCheckBox2;
        private ScrollFlowlayoutPanel userPanel;
        private MxButton btnReset;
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
            mxCheckBox1 = new MxCheckBox(components);
            mxCheckBox2 = new MxCheckBox(components);
            userPanel = new ScrollFlowlayoutPanel();
            btnReset = new MxButton();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            tableLayoutPanel1.Controls.Add(lbTitle, 0, 0);
            tableLayoutPanel1.Controls.Add(mxCheckBox1, 1, 0);
            tableLayoutPanel1.Controls.Add(mxCheckBox2, 2, 0);
            tableLayoutPanel1.Controls.Add(userPanel, 0, 1);
            tableLayoutPanel1.Controls.Add(btnReset, 0, 2);
            tableLayoutPanel1.Controls.Add(btnSure, 1, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(4, 34);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(442, 402);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lbTitle
            // 
            lbTitle.AutoSize = true;
            lbTitle.Dock = DockStyle.Fill;
            lbTitle.Font = new Font("微软雅黑", 10F);
            lbTitle.Location = new Point(10, 10);
            lbTitle.Margin = new Padding(0);
            lbTitle.Name = "lbTitle";
            lbTitle.Size = new Size(211, 30);
            lbTitle.TabIndex = 0;
            lbTitle.Text = "收款码：";
            lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mxCheckBox1
            // 
            mxCheckBox1.AutoSize = true;
            mxCheckBox1.Data = null;
            mxCheckBox1.Dock = DockStyle.Right;
            mxCheckBox1.Font = new Font("微软雅黑", 10F);
            mxCheckBox1.Location = new Point(309, 13);
            mxCheckBox1.Name = "mxCheckBox1";
            mxCheckBox1.Size = new Size(56, 24);
            mxCheckBox1.TabIndex = 0;
            mxCheckBox1.Text = "全选";
            mxCheckBox1.UseVisualStyleBackColor = true;
            mxCheckBox1.Click += new System.EventHandler(mxCheckBox1_Click);
            // 
            // mxCheckBox2
            // 
            mxCheckBox2.AutoSize = true;
            mxCheckBox2.Data = null;
            mxCheckBox2.Dock = DockStyle.Left;
            mxCheckBox2.Font = new Font("微软雅黑", 10F);
            mxCheckBox2.Location = new Point(371, 13);
            mxCheckBox2.Name = "mxCheckBox2";
            mxCheckBox2.Size = new Size(56, 24);
            mxCheckBox2.TabIndex = 1;
            mxCheckBox2.Text = "反选";
            mxCheckBox2.UseVisualStyleBackColor = true;
            mxCheckBox2.Click += new System.EventHandler(mxCheckBox2_Click);
            // 
            // userPanel
            // 
            userPanel.AutoScroll = true;
            tableLayoutPanel1.SetColumnSpan(userPanel, 3);
            userPanel.Dock = DockStyle.Fill;
            userPanel.Location = new Point(10, 40);
            userPanel.Margin = new Padding(0);
            userPanel.Name = "userPanel";
            userPanel.Size = new Size(422, 320);
            userPanel.TabIndex = 2;
            // 
            // btnReset
            // 
            btnReset.BackColor = Color.Transparent;
            btnReset.ControlState = ControlState.Normal;
            btnReset.Dock = DockStyle.Right;
            btnReset.DownBack = null;
            btnReset.Font = new Font("微软雅黑", 9.75F);
            btnReset.IsDrawGlass = false;
            btnReset.IsLimit = false;
            btnReset.Location = new Point(96, 360);
            btnReset.Margin = new Padding(0, 0, 5, 0);
            btnReset.MouseBack = null;
            btnReset.Name = "btnReset";
            btnReset.NormlBack = null;
            btnReset.PressForeColor = Color.Empty;
            btnReset.RoundStyle = RoundStyle.All;
            btnReset.Selectable = true;
            btnReset.Size = new Size(120, 32);
            btnReset.TabIndex = 3;
            btnReset.Text = "重置";
            btnReset.UseVisualStyleBackColor = false;
            btnReset.Click += new System.EventHandler(btnReset_Click);
            // 
            // btnSure
            // 
            btnSure.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(btnSure, 2);
            btnSure.ControlState = ControlState.Normal;
            btnSure.Dock = DockStyle.Left;
            btnSure.DownBack = null;
            btnSure.Font = new Font("微软雅黑", 9.75F);
            btnSure.IsDrawGlass = false;
            btnSure.IsLimit = false;
            btnSure.Location = new Point(226, 360);
            btnSure.Margin = new Padding(5, 0, 0, 0);
            btnSure.MouseBack = null;
            btnSure.Name = "btnSure";
            btnSure.NormlBack = null;
            btnSure.PressForeColor = Color.Empty;
            btnSure.RoundStyle = RoundStyle.All;
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.TabIndex = 4;
            btnSure.Text = "确定(Enter)";
            btnSure.UseVisualStyleBackColor = false;
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // ChooseStaffDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(450, 440);
            Controls.Add(tableLayoutPanel1);
            Name = "ChooseStaffDialog";
            Text = "员工账号";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
