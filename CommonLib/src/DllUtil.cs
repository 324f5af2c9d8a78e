/*
 * Wraps user32 and kernel32 calls that change how WinForms windows behave. They enable or disable
 * a window by toggling one style bit, add a drop-shadow class style, start a system drag from any
 * point, make a window non-activating, keep it topmost and force it to the foreground. Each style
 * change reads the current value, sets or clears one bit and writes it back, so other bits are
 * kept. getWindowLong and the IntPtr overload of SetWindowLong choose the pointer-sized entry
 * points in 64-bit processes.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CommonLib
{
    public class DllUtil
    {
        #region 特效：视窗设置有效And置顶令存活

        #region 增式代码修改值后必需的声明

        private const int GWL_STYLE = -16;
        private const int WS_DISABLED = 0x08000000;
        /// <summary>
        /// Class styles apply to the window class, so the shadow shows on every window registered
        /// with the same class as the handle passed to setShadow.
        /// </summary>
        private const int CS_DropSHADOW = 0x20000;
        private const int GCL_STYLE = (-26);
        #endregion

        #region 方式令拖动自身任一点皆可拖动

        private const int WM_SYSCOMMAND = 274;
        private const int WM_NCLBUTTONDOWN = 161;
        /// <summary>
        /// Added together with HTCAPTION, this gives the wParam that DrogForm sends.
        /// </summary>
        private const int SC_MOVE = 61456;//移动
        private const int HTCAPTION = 0x2;//标题
        private const int WM_LBUTTONUP = 514;//鼠标抬起事件
        #endregion

        #region 令窗体存活
        /// <summary>
        /// Has the same bit value as WS_DISABLED, but it is applied to the extended style selected
        /// by GWL_EXSTYLE, not to GWL_STYLE.
        /// </summary>
        private const int WS_EX_NOACTIVATE = 0x08000000;
        private const int GWL_EXSTYLE = -20;
        #endregion

        /// <summary>
        ///API方式取得视窗设置是否有效
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        ///API方式取得视窗设置非效
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetClassLong(IntPtr hwnd, int nIndex);
        #region 方式令拖动自身任一点皆可拖动

        /// <summary>
        /// 释放鼠标捕获
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        /// <summary>
        /// 发送虚拟win32消息
        /// </summary>
        /// <param name="hwnd">win32结构中的hwnd成员指定接受消息的窗口</param>
        /// <param name="wMsg">消息类型</param>
        /// <param name="wParam">消息参数</param>
        /// <param name="lParam">消息参数</param>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion

        #region 测试

        /// <summary>
        /// These aliases share entry points with the int-typed declarations but take and return
        /// IntPtr. The Ptr variants are exported only by 64-bit user32, which is why getWindowLong
        /// and SetWindowLong choose by process bitness.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern IntPtr GetWindowLong32(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "GetWindowLongPtr")]
        private static extern IntPtr GetWindowLong64(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern IntPtr SetWindowLong32(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr")]
        private static extern IntPtr SetWindowLong64(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SetWindowPos(IntPtr hWnd,
           int hWndInsertAfter, int x, int y, int Width, int Height, int flags);

        /// <summary>
        /// Returns the thread ID. This overload is for callers that pass IntPtr.Zero and do not
        /// need the process ID; the out overload below also returns it.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr GetWindowThreadProcessId(IntPtr hwnd, IntPtr ID);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        [DllImport("user32.dll")]
        private static extern IntPtr AttachThreadInput(IntPtr idAttach, IntPtr idAttachTo, int fAttach);

        [DllImport("kernel32")]
        public static extern IntPtr GetCurrentThreadId();

        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// When SetForegroundWindow does not return 1, this falls back to ActivateWindow, which
        /// borrows the foreground thread's input state.
        /// </summary>
        public static void SetForegroundWindow2(IntPtr hwnd)
        {
            if (SetForegroundWindow(hwnd) != 1)
                ActivateWindow(hwnd);
        }

        public static void ActivateWindow(IntPtr hwnd)
        {
            IntPtr foreId = GetForegroundWindow();

            // Only the thread ID that owns the current foreground window is used; the process ID
            // is not requested.
            IntPtr foreThreadID = GetWindowThreadProcessId(foreId, IntPtr.Zero);
            IntPtr currentThreadID = GetCurrentThreadId();

            // Attaching this thread's input to the foreground thread lets the next call bring hwnd
            // forward. The detach must follow, or the two threads go on sharing input state.
            AttachThreadInput(currentThreadID, foreThreadID, 1);
            SetForegroundWindow(hwnd);
            AttachThreadInput(currentThreadID, foreThreadID, 0);
        }
        #endregion

        /// <summary>
        /// API方式设置视窗设置是否有效
        /// </summary>
        /// <param name="c"></param>
        /// <param name="enabled"></param>
        public static void SetViewEnabled(Control c, bool enabled)
        {
            // c.Handle forces handle creation if the control has none yet. Only the WS_DISABLED
            // bit changes; all other style bits are written back as read.
            if (enabled)
                SetWindowLong(c.Handle, GWL_STYLE, ~WS_DISABLED & GetWindowLong(c.Handle, GWL_STYLE));
            else
                SetWindowLong(c.Handle, GWL_STYLE, WS_DISABLED | GetWindowLong(c.Handle, GWL_STYLE));
        }

        /// <summary>
        /// 阴影效果。
        /// 设置窗口显示阴影
        /// </summary>
        /// <param name="Handle">窗口的Handle【窗口的Handle可以从窗口的构造函数中的base属性获得】</param>
        public static void setShadow(IntPtr Handle)
        {
            // The OR adds the shadow bit and keeps the existing class style bits.
            SetClassLong(Handle, GCL_STYLE, GetClassLong(Handle, GCL_STYLE) | CS_DropSHADOW);
        }

        /// <summary>
        /// 使窗口，任意位置都可拖动
        /// </summary>
        /// <param name="form">窗口</param>
        public static void DrogForm(Form form)
        {
            // The mouse press leaves capture on the form. Releasing it first lets the system move
            // loop that follows take the mouse.
            DllUtil.ReleaseCapture();
            // SC_MOVE plus HTCAPTION, sent with the button held, starts a system drag from any
            // point. SendMessage returns only when the drag ends.
            SendMessage(form.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            // A left-button-up then ends the press after the move loop returns.
            SendMessage(form.Handle, WM_LBUTTONUP, 0, 0);
        }

        /// <summary>
        /// 窗体失去焦点后是否保持活动状态
        /// </summary>
        /// <param name="Handle"></param>
        public static void NeverGotFocus(IntPtr Handle)
        {
            //窗体
            // WS_EX_NOACTIVATE keeps clicks from activating the window. Reading through the
            // pointer-sized wrapper keeps this correct in 64-bit processes; ToInt32 keeps only the
            // low 32 bits.
            SetWindowLong(Handle, GWL_EXSTYLE, new IntPtr(getWindowLong(Handle, GWL_EXSTYLE).ToInt32() | WS_EX_NOACTIVATE));
        }

        /// <summary>
        /// 置顶所
        /// </summary>
        /// <param name="handle"></param>
        public static void SetTopMost(IntPtr handle) //设置
        {
            // The return value is discarded, so a failed call goes unnoticed.
            SetWindowPos(handle, -1, 0, 0, 0, 0, 19);
        }

        /// <summary>
        /// 1/2
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        private static IntPtr getWindowLong(IntPtr hWnd, int nIndex)
        {
            // Is64BitProcess decides which export to call, because in a 32-bit process
            // GetWindowLongPtr cannot be found in user32.
            if (Environment.Is64BitProcess)
                return GetWindowLong64(hWnd, nIndex);
            else
                return GetWindowLong32(hWnd, nIndex);
        }

        /// <summary>
        /// 2/2
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="nIndex"></param>
        /// <param name="dwNewLong"></param>
        /// <returns></returns>
        private static IntPtr SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong)
        {
            // NeverGotFocus reaches this overload because it passes an IntPtr as the third
            // argument; calls passing an int bind to the int extern of the same name.
            if (Environment.Is64BitProcess)
                return SetWindowLong64(hWnd, nIndex, dwNewLong);
            else
                return SetWindowLong32(hWnd, nIndex, dwNewLong);
        }
        #endregion
    }
}
