using System;
using System.Windows.Forms;

namespace Fenvato.TicketManager
{
    static class Program
    {
        /// <summary>
        /// The Ticket Manager's start: its main window lists the tickets of the booking open in
        /// the host.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
