using System;
using System.Windows.Forms;
using Fenvato.GDTools;
using Fenvato.TicketManager;

namespace DialogsExample
{
    /// <summary>
    /// Opens the two dialogs that nothing in the program opens: GDLogging, the desktop
    /// configuration file picker, with the path given (printing Filename after Yes), then
    /// RecreateBug against the host stand-in (printing the booking it retrieved once closed).
    /// </summary>
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : "/tmp/dat32com.ini";
            GDLogging logging = new GDLogging(path, "Choose the desktop configuration file to change:");
            if (DialogResult.OK == logging.ShowDialog())
                Console.WriteLine("Filename: " + logging.Filename);
            else
                Console.WriteLine("GDLogging cancelled");

            new RecreateBug().ShowDialog();
            Console.WriteLine("RecreateBug retrieved booking " + Host.GetCurrentPnr(false).RecordLocator);
        }
    }
}
