namespace CashierNew.application.view.widget
{
    partial class KeyBoard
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
            this.keyPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btn7 = new CashierNew.application.view.widget.MxButton();
            this.btn8 = new CashierNew.application.view.widget.MxButton();
            this.btn9 = new CashierNew.application.view.widget.MxButton();
            this.btnDelete = new CashierNew.application.view.widget.MxButton();
            this.btn4 = new CashierNew.application.view.widget.MxButton();
            this.btn5 = new CashierNew.application.view.widget.MxButton();
            this.btn6 = new CashierNew.application.view.widget.MxButton();
            this.btnClear = new CashierNew.application.view.widget.MxButton();
            this.btn1 = new CashierNew.application.view.widget.MxButton();
            this.btn2 = new CashierNew.application.view.widget.MxButton();
            this.btn3 = new CashierNew.application.view.widget.MxButton();
            this.btnOther = new CashierNew.application.view.widget.MxButton();
            this.btn0 = new CashierNew.application.view.widget.MxButton();
            this.btn00 = new CashierNew.application.view.widget.MxButton();
            this.btnPoint = new CashierNew.application.view.widget.MxButton();
            this.btnCheckout = new CashierNew.application.view.widget.MxButton();
            this.keyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // keyPanel
            // 
            this.keyPanel.ColumnCount = 4;
            this.keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.keyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.keyPanel.Controls.Add(this.btn7, 0, 0);
            this.keyPanel.Controls.Add(this.btn8, 1, 0);
            this.keyPanel.Controls.Add(this.btn9, 2, 0);
            this.keyPanel.Controls.Add(this.btnDelete, 3, 0);
            this.keyPanel.Controls.Add(this.btn4, 0, 1);
            this.keyPanel.Controls.Add(this.btn5, 1, 1);
            this.keyPanel.Controls.Add(this.btn6, 2, 1);
            this.keyPanel.Controls.Add(this.btnClear, 3, 1);
            this.keyPanel.Controls.Add(this.btn1, 0, 2);
            this.keyPanel.Controls.Add(this.btn2, 1, 2);
            this.keyPanel.Controls.Add(this.btn3, 2, 2);
            this.keyPanel.Controls.Add(this.btnOther, 3, 2);
            this.keyPanel.Controls.Add(this.btn0, 0, 3);
            this.keyPanel.Controls.Add(this.btn00, 1, 3);
            this.keyPanel.Controls.Add(this.btnPoint, 2, 3);
            this.keyPanel.Controls.Add(this.btnCheckout, 3, 3);
            this.keyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyPanel.Location = new System.Drawing.Point(0, 0);
            this.keyPanel.Margin = new System.Windows.Forms.Padding(0);
            this.keyPanel.Name = "keyPanel";
            this.keyPanel.RowCount = 4;
            this.keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.keyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.keyPanel.Size = new System.Drawing.Size(370, 274);
            this.keyPanel.TabIndex = 0;
            // 
            // btn7
            // 
            this.btn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn7.Margin = new System.Windows.Forms.Padding(4);
            this.btn7.Name = "btn7";
            this.btn7.Tag = "7";
            this.btn7.TabIndex = 0;
            this.btn7.TabStop = false;
            this.btn7.Text = "7";
            // 
            // btn8
            // 
            this.btn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn8.Margin = new System.Windows.Forms.Padding(4);
            this.btn8.Name = "btn8";
            this.btn8.Tag = "8";
            this.btn8.TabIndex = 1;
            this.btn8.TabStop = false;
            this.btn8.Text = "8";
            // 
            // btn9
            // 
            this.btn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn9.Margin = new System.Windows.Forms.Padding(4);
            this.btn9.Name = "btn9";
            this.btn9.Tag = "9";
            this.btn9.TabIndex = 2;
            this.btn9.TabStop = false;
            this.btn9.Text = "9";
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 3;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "删除";
            // 
            // btn4
            // 
            this.btn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn4.Margin = new System.Windows.Forms.Padding(4);
            this.btn4.Name = "btn4";
            this.btn4.Tag = "4";
            this.btn4.TabIndex = 4;
            this.btn4.TabStop = false;
            this.btn4.Text = "4";
            // 
            // btn5
            // 
            this.btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn5.Margin = new System.Windows.Forms.Padding(4);
            this.btn5.Name = "btn5";
            this.btn5.Tag = "5";
            this.btn5.TabIndex = 5;
            this.btn5.TabStop = false;
            this.btn5.Text = "5";
            // 
            // btn6
            // 
            this.btn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn6.Margin = new System.Windows.Forms.Padding(4);
            this.btn6.Name = "btn6";
            this.btn6.Tag = "6";
            this.btn6.TabIndex = 6;
            this.btn6.TabStop = false;
            this.btn6.Text = "6";
            // 
            // btnClear
            // 
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 7;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "清空";
            // 
            // btn1
            // 
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.Margin = new System.Windows.Forms.Padding(4);
            this.btn1.Name = "btn1";
            this.btn1.Tag = "1";
            this.btn1.TabIndex = 8;
            this.btn1.TabStop = false;
            this.btn1.Text = "1";
            // 
            // btn2
            // 
            this.btn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn2.Margin = new System.Windows.Forms.Padding(4);
            this.btn2.Name = "btn2";
            this.btn2.Tag = "2";
            this.btn2.TabIndex = 9;
            this.btn2.TabStop = false;
            this.btn2.Text = "2";
            // 
            // btn3
            // 
            this.btn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn3.Margin = new System.Windows.Forms.Padding(4);
            this.btn3.Name = "btn3";
            this.btn3.Tag = "3";
            this.btn3.TabIndex = 10;
            this.btn3.TabStop = false;
            this.btn3.Text = "3";
            // 
            // btnOther
            // 
            this.btnOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOther.Margin = new System.Windows.Forms.Padding(4);
            this.btnOther.Name = "btnOther";
            this.btnOther.TabIndex = 11;
            this.btnOther.TabStop = false;
            this.btnOther.Text = "备注";
            // 
            // btn0
            // 
            this.btn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn0.Margin = new System.Windows.Forms.Padding(4);
            this.btn0.Name = "btn0";
            this.btn0.Tag = "0";
            this.btn0.TabIndex = 12;
            this.btn0.TabStop = false;
            this.btn0.Text = "0";
            // 
            // btn00
            // 
            this.btn00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn00.Margin = new System.Windows.Forms.Padding(4);
            this.btn00.Name = "btn00";
            this.btn00.Tag = "00";
            this.btn00.TabIndex = 13;
            this.btn00.TabStop = false;
            this.btn00.Text = "00";
            // 
            // btnPoint
            // 
            this.btnPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPoint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.Tag = ".";
            this.btnPoint.TabIndex = 14;
            this.btnPoint.TabStop = false;
            this.btnPoint.Text = ".";
            // 
            // btnCheckout
            // 
            this.btnCheckout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckout.Margin = new System.Windows.Forms.Padding(4);
            this.btnCheckout.Name = "btnCheckout";
            this.btnCheckout.TabIndex = 15;
            this.btnCheckout.TabStop = false;
            this.btnCheckout.Text = "收款";
            // 
            // KeyBoard
            // 
            this.Controls.Add(this.keyPanel);
            this.Name = "KeyBoard";
            this.Size = new System.Drawing.Size(370, 274);
            this.keyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel keyPanel;
        private MxButton btn7;
        private MxButton btn8;
        private MxButton btn9;
        private MxButton btnDelete;
        private MxButton btn4;
        private MxButton btn5;
        private MxButton btn6;
        private MxButton btnClear;
        private MxButton btn1;
        private MxButton btn2;
        private MxButton btn3;
        public MxButton btnOther;
        private MxButton btn0;
        private MxButton btn00;
        private MxButton btnPoint;
        public MxButton btnCheckout;
    }
}
