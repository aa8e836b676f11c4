namespace Fenvato.TicketManager
{
    /// <summary>
    /// One tax of a filed fare as the grids show it: its code and its amount as text.
    /// </summary>
    public class Taxes
    {
        string m_Tax;
        string m_Amount;

        public string Tax
        {
            get { return m_Tax; }
            set { m_Tax = value; }
        }

        public string Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }
    }
}
