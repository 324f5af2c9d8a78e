// Stand-in for the DeviceLib library (DeviceLib.handle.HWNDHelper): reading other programs' windows, of which there are none under Mono.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DeviceLib.handle
{
    /// <summary>
    /// Finds other programs' windows and reads their text or image. Under Mono no foreign window
    /// can be reached: nothing is found, texts are empty, sizes empty, no capture is made.
    /// </summary>
    public class HWNDHelper
    {
        public static IntPtr FindWindow(string className, string windowName)
        {
            return IntPtr.Zero;
        }

        public static List<IntPtr> EnumWindows(IntPtr parent)
        {
            return new List<IntPtr>();
        }

        public static string GetClassName(IntPtr hwnd)
        {
            return "";
        }

        public static IntPtr getParent(IntPtr hwnd, bool b)
        {
            return IntPtr.Zero;
        }

        public static Size getSize(IntPtr hwnd)
        {
            return Size.Empty;
        }

        /// <summary>Null: there is no window to capture.</summary>
        public static Bitmap GetWindowCapture(IntPtr hwnd)
        {
            return null;
        }

        public static string GetWindowText(IntPtr hwnd)
        {
            return "";
        }

        public static string GetWindowTextByMessage(IntPtr hwnd)
        {
            return "";
        }

        /// <summary>Would outline the window on screen with text.</summary>
        public static void Highlight(IntPtr hwnd, string text)
        {
        }

        /// <summary>Would mark the child window on the parent's capture.</summary>
        public static void huitu(Bitmap bitmap, IntPtr hwnd, IntPtr parent)
        {
        }

        public static void Refresh(IntPtr hwnd)
        {
        }
    }
}
