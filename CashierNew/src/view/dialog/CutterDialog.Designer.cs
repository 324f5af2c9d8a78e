using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class CutterDialog
    {
        private IContainer components;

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
            this.SuspendLayout();
            // 
            // CutterDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(284, 262);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "CutterDialog";
            this.Text = "CutterDialog";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CutterDialog_Load);
            this.KeyDown += new KeyEventHandler(this.CutterDialog_KeyDown);
            this.MouseDown += new MouseEventHandler(this.CutterDialog_MouseDown);
            this.MouseMove += new MouseEventHandler(this.CutterDialog_MouseMove);
            this.MouseUp += new MouseEventHandler(this.CutterDialog_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
