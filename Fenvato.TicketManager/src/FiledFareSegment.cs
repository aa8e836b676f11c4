/*
 * Mutable holder for one filed fare segment: a segment number, fare basis and baggage strings, the
 * NVB and NVA strings and a no-stopover flag. Each value is exposed through a plain get/set
 * property with no validation.
 */
using System.Windows.Forms;

namespace Fenvato.TicketManager
{
    class FiledFareSegment
    {
        /// <summary>
        /// Until set, these default to 0, null and false; nothing here converts or checks them.
        /// </summary>
        int m_SegmentNumber;
        string m_FareBasis;
        string m_Baggage;
        string m_NVB;
        string m_NVA;
        bool m_NoStopOverAtOffPoint;

        public int SegmentNumber 
        {
            get {return m_SegmentNumber;}
            set { m_SegmentNumber = value; }
        }

        public string FareBasis
        {
            get { return m_FareBasis; }
            set { m_FareBasis = value; }
        }

        public string Baggage
        {
            get { return m_Baggage; }
            set { m_Baggage = value; }
        }

        public string NVB
        {
            get { return m_NVB; }
            set { m_NVB = value; }
        }

        public string NVA
        {
            get { return m_NVA; }
            set { m_NVA = value; }
        }

        public bool NoStopOverAtOffPoint
        {
            get { return m_NoStopOverAtOffPoint; }
            set { m_NoStopOverAtOffPoint = value; }
        }
    }
}
