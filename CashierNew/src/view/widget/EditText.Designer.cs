namespace CashierNew.application.view.widget
{
    partial class EditText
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
            this.textBox = new CashierNew.application.view.widget.MxTextBox();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.Location = new System.Drawing.Point(3, 4);
            this.textBox.Margin = new System.Windows.Forms.Padding(0);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(94, 17);
            this.textBox.TabIndex = 0;
            // 
            // EditText
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.textBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EditText";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(100, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MxTextBox textBox;
    }
}
