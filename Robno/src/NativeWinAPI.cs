using System;
using System.Runtime.InteropServices;

namespace Robno
{
    /// <summary>
    /// The window style calls of user32 that the forms use to paint double-buffered
    /// (WS_EX_COMPOSITED). Where user32 is not there (a runtime off Windows, which paints its
    /// windows itself), a window has no such style: GetWindowLong gives 0 and SetWindowLong
    /// changes nothing.
    /// </summary>
    internal static class NativeWinAPI
    {
        internal const int GWL_EXSTYLE = -20;
        internal const int WS_EX_COMPOSITED = 0x02000000;

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLongUser32(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLongUser32(IntPtr hWnd, int nIndex, int dwNewLong);

        private static bool ImaUser32
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        internal static int GetWindowLong(IntPtr hWnd, int nIndex)
        {
            return ImaUser32 ? GetWindowLongUser32(hWnd, nIndex) : 0;
        }

        internal static int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong)
        {
            return ImaUser32 ? SetWindowLongUser32(hWnd, nIndex, dwNewLong) : 0;
        }
    }
}
