using System.Collections.Generic;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// What a carrier's tickets may have done to them, per host.
    /// </summary>
    enum Action
    {
        CancelRefund,
        VoidExchange
    }

    /// <summary>
    /// One carrier of CancelRefundCarriers.xml: the hosts on which its tickets may be
    /// cancel-refunded and those on which they may be voided or exchanged.
    /// </summary>
    class Carrier
    {
        string m_Name;
        List<string> m_CancelRefundHosts;
        List<string> m_VoidExchangeHosts;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public List<string> CancelRefundHosts
        {
            get { return m_CancelRefundHosts; }
            set { m_CancelRefundHosts = value; }
        }

        public List<string> VoidExchangeHosts
        {
            get { return m_VoidExchangeHosts; }
            set { m_VoidExchangeHosts = value; }
        }
    }
}
