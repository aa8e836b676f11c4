/*
 * Form whose load handler reads the current PNR from Host twice, passing false each time, and
 * keeps neither result.
 */
using System;
using System.Windows.Forms;
using Fenvato.GDTools;
using System.Xml.Serialization;
using Fenvato.TicketManager;

namespace Fenvato.TicketManager
{
    public partial class RecreateBug : Form
    {
        public RecreateBug()
        {
            InitializeComponent();
        }

        private void RecreateBug_Load(object sender, EventArgs e)
        {
            PNR pnr = Host.GetCurrentPnr(false);
            Host.GetCurrentPnr(false);
        }
    }
}
