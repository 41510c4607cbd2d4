/*
 * Declares the user32 FindWindow and ShowWindow imports, plus the two show commands Login passes
 * as nCmdShow to hide and restore the taskbar window.
 */
using System;
using System.Runtime.InteropServices;

namespace ZennoFen.Windows.Tools.SABHelperFunctions
{
    public static class SecurityMonitorClass
    {
        public enum WindowShowStyle
        {
            /// <summary>
            /// The values go straight to ShowWindow as an int, so they must stay equal to the Win32
            /// hide and show-normal command numbers.
            /// </summary>
            Hide = 0,
            ShowNormal = 1
        }

        // Methods
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
