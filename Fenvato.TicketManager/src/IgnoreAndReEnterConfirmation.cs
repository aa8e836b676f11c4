/*
 * Asks the user, through a blocking Yes/No message box shown during construction, whether the
 * booking should be ignored and retrieved. The flag then records whether Yes was chosen.
 */
using System.Windows.Forms;

namespace Fenvato.TicketManager
{
    internal class IgnoreAndReEnterConfirmation
    {
        bool _userAcceptedIgnoreAndReEntry;

        /// <summary>
        /// Each new instance shows the box again; Yes sets the flag to true and No sets it to
        /// false.
        /// </summary>
        public IgnoreAndReEnterConfirmation()
        {
            if (DialogResult.Yes == MessageBox.Show("The Host needs you to ignore and retrieve the booking in order to continue, do you want this application to ignore and retrieve the booking now?", "TicketManager", MessageBoxButtons.YesNo))
                _userAcceptedIgnoreAndReEntry = true;
            else
                _userAcceptedIgnoreAndReEntry = false;
        }

        public bool UserAcceptedIgnoreAndReEntry
        {
            get
            {
                return _userAcceptedIgnoreAndReEntry;
            }
        }
    }
}
