using System;
using System.Windows.Forms;
using Elsavan.RSH.WindowsHandler;

namespace WindowsHandlerExample
{
    /// <summary>
    /// Lists the top-level windows, finds the agent's desktop and its MDI area, embeds a form of
    /// its own there and finds it again by title.
    /// </summary>
    class Program
    {
        [STAThread]
        static int Main()
        {
            foreach (WindowInfo window in new Windows().Collection)
                if ("" != window.Title)
                    Console.WriteLine("window 0x{0:x} \"{1}\" class \"{2}\" {3}", window.Handle, window.Title, window.ClassName, window.Module);

            ElsavanDesktop desktop = new ElsavanDesktop();
            Console.WriteLine("desktop 0x{0:x}, MDI area 0x{1:x}", desktop.GetMainHandle(), desktop.GetMDIAreaHandle());
            if (0 == desktop.GetMDIAreaHandle())
            {
                Console.WriteLine("no desktop runs: start stubs/ElsavanDesktop/elsavan-desktop first");
                return 1;
            }

            Form form = new Form();
            form.Text = "Windows handler example";
            form.Show();
            desktop.EmbedInElsavanDesktop(form);
            Application.DoEvents();
            Console.WriteLine("embedded \"{0}\": found 0x{1:x} in the MDI area", form.Text, desktop.GetMDIChildWindowHandle(form.Text));
            desktop.Dispose();
            form.Close();
            return 0;
        }
    }
}
