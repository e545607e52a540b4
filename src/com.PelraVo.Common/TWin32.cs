/*
 * Declares a P/Invoke binding to the user32 SwitchToThisWindow function, which brings the given
 * window to the foreground.
 */
using System;
using System.Runtime.InteropServices;

namespace com.PelraVo.Common
{
    /// <summary>
    /// Windows API
    /// </summary>
    public class TWin32
    {
        [DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);
    }
}
