using System;
using System.Runtime.InteropServices;

namespace Win32
{
    /// <summary>
    /// Appels système Windows. Hors de Windows, IsVistaOrLater est faux : les appels user32 et
    /// uxtheme ne sont alors jamais atteints.
    /// </summary>
    internal static class NativeMethods
    {
        public const int TVM_GETEXTENDEDSTYLE = 0x112D;

        public static bool IsVistaOrLater
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6; }
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
        public static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);
    }
}
