/*
 * Finds the host's main window among top-level windows, locates its MDIClient descendant, and
 * reparents other windows into that area with SetParent. Every lookup re-enumerates windows:
 * GetMainHandle feeds GetMDIAreaHandle, which feeds the embed and child-lookup methods, with 0
 * meaning not found. Embedding a Form also stores it in the static callingForm and starts a 500 ms
 * timer that keeps re-showing it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Elsavan.RSH.WindowsHandler
{
    public class ElsavanDesktop : System.ComponentModel.Component
    {
        private System.Windows.Forms.Timer timer1;

        public ElsavanDesktop()
        {
            InitializeComponent();
        }

        public ElsavanDesktop(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timer1 = new System.Windows.Forms.Timer(components);
            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Returns the first top-level window, in EnumWindows order, whose title starts with either
        /// prefix: "Viewpoint - A" gives IndexOf 0 and matches, while "My Viewpoint" gives 3 and
        /// does not.
        /// </summary>
        public int GetMainHandle()
        {
            Windows lstMainHandle = new Windows();
            foreach (WindowInfo item in lstMainHandle.Collection)
            {
                if (item.Title.IndexOf("Elsavan Desktop") == 0 || item.Title.IndexOf("Viewpoint") == 0)
                {
                    return item.Handle;
                }
            }
            return 0;
        }
        /// <summary>
        /// Searches all descendants of the main window, not only direct children.
        /// </summary>
        public int GetMDIAreaHandle()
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

        public IWin32Window GetMDIAreaWindow()
        {
            int mdiOfElsavanHandle = GetMDIAreaHandle();
            IntPtr handle = new IntPtr(mdiOfElsavanHandle);
            Win32Window window = new Win32Window(handle);
            return window;
        }
        /// <summary>
        /// Title comparison is exact and case-sensitive.
        /// </summary>
        public int GetMDIChildWindowHandle(string windowTitle)
        {
            int mdiOfElsavanHandle = GetMDIAreaHandle();
            ChildWindows lstMDIChildHandle = new ChildWindows(mdiOfElsavanHandle);
            foreach (WindowInfo item in lstMDIChildHandle.Collection)
            {
                if (item.Title == windowTitle)
                {
                    return item.Handle;
                }
            }
            return 0;
        }
        public void EmbedInElsavanDesktop(Int32 handleChildWindow)
        {
            int mainCounter = GetMDIAreaHandle();
            Win32API.SetParent(handleChildWindow, mainCounter);
        }
        public void EmbedInElsavanDesktop(Form childForm)
        {
            EmbedInElsavanDesktop((Int32)childForm.Handle);
            callingForm = childForm;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Write-only: true starts and false stops the re-show timer.
        /// </summary>
        public bool AlwaysOnTop
        {
            set
            {
                timer1.Enabled = value;
            }
        }

        /// <summary>
        /// Skips a form that is null or being or already disposed, so Visible is never set on a
        /// dead form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!(callingForm == null || callingForm.Disposing || callingForm.IsDisposed))
                callingForm.Visible = true;
        }
        /// <summary>
        /// Static, so it is shared by every instance, and the last form embedded replaces the
        /// previous one.
        /// </summary>
        public static Form callingForm = null;
    }
}
