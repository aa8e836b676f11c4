/*
 * Static lookup of the host's main window and its MDIClient area, followed by SetParent
 * reparenting, with no per-instance state to manage.
 */
using System;
using System.Windows.Forms;


namespace Elsavan.RSH.WindowsHandler
{
    /// <summary>
    /// Static variant that matches only titles starting with "Elsavan Desktop" and embeds without
    /// the visibility timer or callingForm.
    /// </summary>
    public class ElsavanDesktopa 
    {
        /// <summary>
        /// Returns the first top-level window in EnumWindows order whose title begins with the
        /// prefix, or 0.
        /// </summary>
        public static int GetMainHandle()
        {
            Windows lstMainHandle = new Windows();
            foreach (WindowInfo item in lstMainHandle.Collection)
            {
                if (item.Title.IndexOf("Elsavan Desktop") == 0)
                {
                    return item.Handle;
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns the first descendant of the main window whose class name begins with MDIClient,
        /// or 0.
        /// </summary>
        public static int GetMDIAreaHandle()
        {
            int mainCounter = GetMainHandle();
            ChildWindows lstMDIAreaHandle = new ChildWindows(mainCounter);
            foreach (WindowInfo item in lstMDIAreaHandle.Collection)
            {
                if (item.ClassName.IndexOf("MDIClient") == 0)
                {
                    return item.Handle;
                }
            }
            return 0;
        }
        public static void EmbedInElsavanDesktop(Int32 handleChildWindow)
        {
            int mainCounter = GetMDIAreaHandle();
            Win32API.SetParent(handleChildWindow, mainCounter);
        }
        /// <summary>
        /// Reading childForm.Handle creates the form's window handle if it does not exist yet.
        /// </summary>
        public static void EmbedInElsavanDesktop(Form childForm)
        {
            EmbedInElsavanDesktop((Int32)childForm.Handle);
        }
    }
}
