using System.Windows.Forms;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// The binding source the forms bind their tax, PFC and breakdown grids to.
    /// </summary>
    public class SafeBindingSource : BindingSource
    {
    }
}
