/*
 * Declares the user32 functions that the enumeration and embedding classes call, with window
 * handles marshalled as Int32.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Elsavan.RSH.WindowsHandler
{
    class Win32API
    {
        /// <summary>
        /// Callback for both enumeration functions; returning false stops the enumeration early.
        /// </summary>
        internal delegate Boolean EnumWindowsProc(Int32 hWnd, Int32 lParam);

        [DllImport("user32.dll")]
        internal static extern Int32 SetParent(Int32 hWndChild, Int32 hWndNewParent);
        [DllImport("user32.dll")]
        internal static extern Int32 GetClassName(Int32 hWnd, StringBuilder title, Int32 size);
        [DllImport("user32.dll")]
        internal static extern Int32 GetWindowText(Int32 hWnd, StringBuilder title, Int32 size);
        [DllImport("user32.dll")]
        internal static extern Int32 GetWindowModuleFileName(Int32 hWnd, StringBuilder title, Int32 size);

        [DllImportAttribute("user32.dll")]
        internal static extern Int32 EnumWindows(EnumWindowsProc lpEnumFunc, Int32 lParam);

        [DllImport("user32")]
        internal static extern Int32 EnumChildWindows(Int32 hwndParent, EnumWindowsProc lpEnumFunc, Int32 lParam);
    }
}
