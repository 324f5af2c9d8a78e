namespace CashierNew.application.view.widget
{
    partial class MxDatePicker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lbDate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbDate
            // 
            this.lbDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDate.Location = new System.Drawing.Point(1, 1);
            this.lbDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbDate.Name = "lbDate";
            this.lbDate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbDate.Size = new System.Drawing.Size(169, 30);
            this.lbDate.TabIndex = 0;
            this.lbDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MxDatePicker
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbDate);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MxDatePicker";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(171, 32);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbDate;
    }
}
