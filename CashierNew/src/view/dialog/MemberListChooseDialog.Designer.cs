using CashierNew.application.view.widget;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class MemberListChooseDialog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbSearch;
        private ListBox lbMember;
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
            lbSearch = new Label();
            lbMember = new ListBox();
            btnSure = new MxButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lbSearch, 0, 0);
            tableLayoutPanel1.Controls.Add(lbMember, 0, 1);
            tableLayoutPanel1.Controls.Add(btnSure, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            // 
            // lbSearch
            // 
            lbSearch.Dock = DockStyle.Fill;
            lbSearch.Font = new Font("微软雅黑", 10F);
            lbSearch.Name = "lbSearch";
            lbSearch.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbMember
            // 
            lbMember.BorderStyle = BorderStyle.FixedSingle;
            lbMember.Dock = DockStyle.Fill;
            lbMember.DrawMode = DrawMode.OwnerDrawFixed;
            lbMember.Font = new Font("微软雅黑", 10F);
            lbMember.IntegralHeight = false;
            lbMember.ItemHeight = 30;
            lbMember.Name = "lbMember";
            // 
            // btnSure
            // 
            btnSure.Anchor = AnchorStyles.None;
            btnSure.Name = "btnSure";
            btnSure.Selectable = true;
            btnSure.Size = new Size(120, 32);
            btnSure.Text = "确定(Enter)";
            btnSure.Click += new System.EventHandler(btnSure_Click);
            // 
            // MemberListChooseDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(500, 400);
            Controls.Add(tableLayoutPanel1);
            Name = "MemberListChooseDialog";
            Text = "选择会员";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
