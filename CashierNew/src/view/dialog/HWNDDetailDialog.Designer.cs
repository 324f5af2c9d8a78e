using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    partial class HWNDDetailDialog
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
            SuspendLayout();
            // 
            // HWNDDetailDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            BackgroundImageLayout = ImageLayout.Zoom;
            ClientSize = new Size(450, 440);
            Name = "HWNDDetailDialog";
            Text = "窗体详情";
            ResumeLayout(false);
        }
    }
}
