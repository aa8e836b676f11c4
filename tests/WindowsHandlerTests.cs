/*
 * Checks how a GDForm places itself depending on whether the elsavan-desktop process is running.
 * With the desktop started, its handles become non-zero and the form becomes an MDI child of the
 * desktop's MDI area. Without it, the handles are zero and the form stays a top-level window.
 * IsTopLevel decides this by looking for the window title among the windows that
 * Windows().Collection lists.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Elsavan.RSH.WindowsHandler;
using Fenvato.GDTools;
using Xunit;

namespace Fenvato.Tests
{
    public class WindowsHandlerTests
    {
        static bool IsTopLevel(string title)
        {
            return new Windows().Collection.Any(w => w.Title == title);
        }

        [Fact]
        public void GDFormEmbedsItselfInTheRunningDesktop()
        {
            // Starts the desktop executable from the test output folder. The finally block kills
            // it even when an assertion fails.
            Process desktopProcess = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "elsavan-desktop")) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                ElsavanDesktop desktop = new ElsavanDesktop();
                // Polls up to 50 times at 100 ms, about five seconds, until the desktop reports a
                // main window.
                for (int i = 0; i < 50 && 0 == desktop.GetMainHandle(); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.NotEqual(0, desktop.GetMainHandle());
                Assert.NotEqual(0, desktop.GetMDIAreaHandle());
                // The MDI area window wraps the same handle that GetMDIAreaHandle reports.
                Assert.Equal(desktop.GetMDIAreaHandle(), (int)desktop.GetMDIAreaWindow().Handle);

                using (GDForm form = new GDForm())
                {
                    form.Text = "Embedded test form";
                    form.Show();
                    Application.DoEvents();
                    Assert.NotEqual(0, desktop.GetMDIChildWindowHandle("Embedded test form"));
                    // An embedded form must be found as an MDI child and must not also be listed
                    // as a top-level window.
                    Assert.False(IsTopLevel("Embedded test form"));
                    form.Close();
                }
            }
            finally
            {
                desktopProcess.Kill();
                desktopProcess.WaitForExit();
            }
        }

        [Fact]
        public void WithoutDesktopHandlesAreZeroAndGDFormStaysOrdinary()
        {
            // This test relies on no desktop process running, so both handles read 0.
            ElsavanDesktop desktop = new ElsavanDesktop();
            Assert.Equal(0, desktop.GetMainHandle());
            Assert.Equal(0, desktop.GetMDIAreaHandle());

            using (GDForm form = new GDForm())
            {
                form.Text = "Ordinary test form";
                form.Show();
                Application.DoEvents();
                Assert.True(IsTopLevel("Ordinary test form"));
                form.Close();
            }
        }
    }
}
