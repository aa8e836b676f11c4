using System;
using System.Windows.Forms;
using Elsavan.RSH.WindowsHandler;

namespace Fenvato.GDTools
{
    /// <summary>
    /// Base of the program's windows: when the agent's desktop runs, the form embeds itself in the
    /// desktop's MDI area when it loads; when none runs, it stays an ordinary window.
    /// </summary>
    public class GDForm : Form
    {
        private ElsavanDesktop desktop = null;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ElsavanDesktop found = new ElsavanDesktop();
            if (0 == found.GetMDIAreaHandle())
            {
                found.Dispose();
                return;
            }
            desktop = found;
            desktop.EmbedInElsavanDesktop(this);
        }

        /// <summary>
        /// Stops the desktop's timer, which would otherwise show the closed form again.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (null != desktop)
                desktop.Dispose();
            base.OnFormClosed(e);
        }
    }
}
