/*
 * showData finds the parent of the given window handle, sizes this dialog from that parent, and
 * sets a capture of the child window as the zoomed background.
 */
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

        public void showData(IntPtr childHandle)
        {
            IntPtr parentHandle = HWNDHelper.getParent(childHandle, true);
            Size parentSize = HWNDHelper.getSize(parentHandle);
            // The client area is 30 pixels smaller than the parent in each dimension, e.g. 800×600
            // gives 770×570.
            ClientSize = new Size(parentSize.Width-30, parentSize.Height-30);
            HWNDHelper.huitu(HWNDHelper.GetWindowCapture(parentHandle), childHandle, parentHandle);
            BackgroundImage = HWNDHelper.GetWindowCapture(childHandle);
            Show();
        }
    }
}
