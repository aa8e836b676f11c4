/*
 * Collects every descendant window of a given parent handle as WindowInfo snapshots. The
 * constructor runs EnumChildWindows, which calls EvalWindow synchronously once per window, so
 * Collection is complete when construction returns.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Elsavan.RSH.WindowsHandler
{
    public class ChildWindows
    {
        /// <summary>
        /// Filled in enumeration order; callers search it and take the first match.
        /// </summary>
        public List<WindowInfo> Collection = new List<WindowInfo>();
        public ChildWindows(Int32 handleMainWindow)
        {
            Win32API.EnumWindowsProc callBackPtr = new Win32API.EnumWindowsProc(EvalWindow);
            Win32API.EnumChildWindows(handleMainWindow, callBackPtr, 0);
        }
        /// <summary>
        /// Returning true tells EnumChildWindows to keep going; each string is read through a
        /// 256-character buffer, so longer text is cut short.
        /// </summary>
        public bool EvalWindow(Int32 hWnd, Int32 lParam)
        {
            WindowInfo newWindow;

            StringBuilder szTitle = new StringBuilder(256);
            StringBuilder szModule = new StringBuilder(256);
            StringBuilder szClassName = new StringBuilder(256);


            Win32API.GetWindowModuleFileName(hWnd, szModule, 256);
            Win32API.GetWindowText(hWnd, szTitle, 256);
            Win32API.GetClassName(hWnd, szClassName, 256);

            newWindow = new WindowInfo(hWnd, szClassName.ToString(), szTitle.ToString(), szModule.ToString());

            Collection.Add(newWindow);
            return true;
        }
    }
}
