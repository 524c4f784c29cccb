/*
 * Declares the user32 GetWindowLong import and window-style constants, so callers can read a
 * window's style and test its scroll-bar bits.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// 本地方法
    /// </summary>
    internal static class NativeMethods
    {
        internal const int WS_HSCROLL = 1048576;
        internal const int WS_VSCROLL = 2097152;
        internal const int GWL_STYLE = -16;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern int GetWindowLong(IntPtr hwnd, int nIndex);
    }
}
