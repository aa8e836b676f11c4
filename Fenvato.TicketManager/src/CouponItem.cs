/*
 * Holds one coupon row for the coupon grids: its status, display text and coupon, segment and
 * ticket numbers, all as strings, along with the selection flag. The properties only read and
 * write their backing fields, so any value, null included, passes through unchecked.
 */
namespace Fenvato.TicketManager
{
    /// <summary>
    /// One coupon as the coupon grids show it, with the agent's selection.
    /// </summary>
    public class CouponItem
    {
        string m_Status;
        string m_Coupon;
        string m_CouponNumber;
        string m_SegmentNumber;
        string m_TicketNumber;
        /// <summary>
        /// False until set.
        /// </summary>
        bool m_Selected;

        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        public string Coupon
        {
            get { return m_Coupon; }
            set { m_Coupon = value; }
        }

        public string CouponNumber
        {
            get { return m_CouponNumber; }
            set { m_CouponNumber = value; }
        }

        public string SegmentNumber
        {
            get { return m_SegmentNumber; }
            set { m_SegmentNumber = value; }
        }

        public string TicketNumber
        {
            get { return m_TicketNumber; }
            set { m_TicketNumber = value; }
        }

        public bool Selected
        {
            get { return m_Selected; }
            set { m_Selected = value; }
        }
    }
}
