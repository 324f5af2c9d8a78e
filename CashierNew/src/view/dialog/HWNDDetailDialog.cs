using DeviceLib;
using DeviceLib.handle;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public partial class HWNDDetailDialog : BaseDialog
    {
        public HWNDDetailDialog()
        {
            InitializeComponent();
        }

        public void showData(IntPtr intPtr)
        {
            IntPtr hwnd = HWNDHelper.getParent(intPtr, true);
            Size parentSize = HWNDHelper.getSize(hwnd);
            // The dialog is 30 px smaller than the parent in each dimension. For example, a parent
            // of 800x600 gives 770x570. Zoom layout fits the capture.
            ClientSize = new Size(parentSize.Width-30, parentSize.Height-30);
            HWNDHelper.huitu(HWNDHelper.GetWindowCapture(hwnd), intPtr, hwnd);
            BackgroundImage = HWNDHelper.GetWindowCapture(intPtr);
            Show();
        }
    }
}
