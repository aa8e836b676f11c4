/*
 * Lists every top-level window as WindowInfo snapshots, mirroring ChildWindows but using
 * EnumWindows; the callback runs synchronously, so Collection is filled by the time the
 * constructor returns.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Elsavan.RSH.WindowsHandler
{
    public class Windows
    {
        public List<WindowInfo> Collection = new List<WindowInfo>();
        public Windows()
        {
            Win32API.EnumWindowsProc callBackPtr = new Win32API.EnumWindowsProc(EvalWindow);
            Win32API.EnumWindows(callBackPtr, 0);
        }
        /// <summary>
        /// Always returns true so enumeration visits every top-level window; text is captured
        /// through 256-character buffers, so longer values are truncated.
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
