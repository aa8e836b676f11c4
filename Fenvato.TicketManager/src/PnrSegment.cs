/*
 * Mutable holder for one booking segment row: the segment text, a Select flag, fare basis, ticket
 * designators, baggage, NVB, NVA and a no-stopover flag. It has the same fare fields as
 * FiledFareSegment, but it identifies the segment by a string rather than a number and adds the
 * Select and TicketDesignators fields.
 */
namespace Fenvato.TicketManager
{
    class PnrSegment
    {
        /// <summary>
        /// Until set, the strings stay null and both flags stay false; the properties below read
        /// and write these fields directly with no conversion or validation.
        /// </summary>
        string m_Segment;
        bool m_Select;
        string m_FareBasis;
        string m_TicketDesignators;
        string m_Baggage;
        string m_NVB;
        string m_NVA;
        bool m_NoStopOverAtOffPoint;

        public string Segment
        {
            get { return m_Segment; }
            set { m_Segment = value; }
        }

        /// <summary>
        /// A plain flag with no logic attached here; it is stored and returned as given.
        /// </summary>
        public bool Select
        {
            get { return m_Select; }
            set { m_Select = value; }
        }
        public string FareBasis
        {
            get { return m_FareBasis; }
            set { m_FareBasis = value; }
        }

        public string TicketDesignators
        {
            get { return m_TicketDesignators; }
            set { m_TicketDesignators = value; }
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
