using System;
using System.Runtime.InteropServices;
namespace CashierNew.application.app.manage
{
    static class NativeMethods
    {
        #region   设置自己应用程序在前台  
        /// <summary>
        /// Used to bring this app's window to the front.
        /// </summary>
        [DllImport("user32")]
        internal static extern IntPtr GetForegroundWindow();
        [DllImport("user32")]
        internal static extern bool SetForegroundWindow(
         IntPtr hWnd // handle to window
        );
        #endregion
        #region 窗口动画  
        /// <summary>
        /// dwTime is the animation length in milliseconds; dwFlags holds the Win32 AW_* flags.
        /// </summary>
        [DllImport("user32")]
        internal static extern bool AnimateWindow(
         IntPtr hWnd,       // handle to window    
         int dwTime,        // duration of animation    
         int dwFlags        // animation type    
        );
        #endregion
        /// <summary>
        /// 设置窗体圆角
        /// </summary>
        /// <param name="nLeftRect">左边矩形的X坐标。</param>
        /// <param name="nTopRect">上边矩形的Y坐标。</param>
        /// <param name="nRightRect">右边矩形的X坐标。</param>
        /// <param name="nBottomRect">下边矩形的Y坐标。</param>
        /// <param name="nWidthEllipse">定义用于创建圆角椭圆的宽度。</param>
        /// <param name="nHeightEllipse">定义用于创建圆角椭圆的高度。</param>
        [DllImport("Gdi32.dll")]
        internal static extern IntPtr CreateRoundRectRgn(
         int nLeftRect,      // x-coordinate of upper-left corner
         int nTopRect,       // y-coordinate of upper-left corner
         int nRightRect,     // x-coordinate of lower-right corner
         int nBottomRect,    // y-coordinate of lower-right corner
         int nWidthEllipse,  // width of ellipse
         int nHeightEllipse  // height of ellipse
        );
    }
}
