/*
 * Adapts a raw window handle to IWin32Window so it can be passed where WinForms expects an owner
 * window.
 */
using System;
using System.Windows.Forms;

namespace Elsavan.RSH.WindowsHandler
{
    public class Win32Window : IWin32Window
    {
        private IntPtr _hwnd;
        public Win32Window(IntPtr handle)
        {
            _hwnd = handle;
        }
        public IntPtr Handle
        {
            get
            {
                return _hwnd;
            }
        }
    }
}
