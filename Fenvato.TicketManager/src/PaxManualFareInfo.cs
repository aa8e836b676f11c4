/*
 * Holds one passenger type's manual fare as text fields, lists and a decimal-position count. The
 * passenger type is fixed when the object is built. The segment list can be filled but not
 * replaced. Every other field has a setter.
 */
using System.Collections.Generic;
using static Fenvato.GDTools.StoredFareData;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// What the agent enters in the manual fare build for one passenger type: its segments with
    /// their fare bases, the fare and its construction, taxes, PFCs and the ZP breakdown.
    /// </summary>
    class PaxManualFareInfo
    {
        /// <summary>
        /// This is set only by the constructor, and its property has no setter.
        /// </summary>
        string m_PTCType;
        /// <summary>
        /// There is no setter for this list, so callers add to this same instance.
        /// </summary>
        List<PnrSegment> m_Segments = new List<PnrSegment>();
        /// <summary>
        /// The text fields start as "" rather than null, so a field the agent never filled still
        /// reads as empty text.
        /// </summary>
        string m_Currency = "";
        string m_BaseFare = "";
        string m_EquivCurrency = "";
        string m_EquivAmount = "";
        string m_Total = "";
        string m_FareConstruction = "";
        string m_Endorsement = "";
        List<Taxes> m_Taxes = new List<Taxes>();
        List<PFC> m_PFCs = new List<PFC>();
        /// <summary>
        /// The ZP breakdown keeps its currency and its decimal positions next to the list. The
        /// decimal positions stay 0 until set.
        /// </summary>
        List<Tax> m_ZP_Breakdown = new List<Tax>();
        string m_ZP_Breakdown_Currency = "";
        int m_ZP_Breakdown_DecPos;

        public PaxManualFareInfo(string ptcType)
        {
            m_PTCType = ptcType;
        }

        public string PTCType
        {
            get { return m_PTCType; }
        }

        public List<PnrSegment> Segments
        {
            get { return m_Segments; }
        }

        public string Currency
        {
            get { return m_Currency; }
            set { m_Currency = value; }
        }

        public string BaseFare
        {
            get { return m_BaseFare; }
            set { m_BaseFare = value; }
        }

        public string EquivCurrency
        {
            get { return m_EquivCurrency; }
            set { m_EquivCurrency = value; }
        }

        public string EquivAmount
        {
            get { return m_EquivAmount; }
            set { m_EquivAmount = value; }
        }

        public string Total
        {
            get { return m_Total; }
            set { m_Total = value; }
        }

        public string FareConstruction
        {
            get { return m_FareConstruction; }
            set { m_FareConstruction = value; }
        }

        public string Endorsement
        {
            get { return m_Endorsement; }
            set { m_Endorsement = value; }
        }

        public List<Taxes> Taxes
        {
            get { return m_Taxes; }
            // The setter stores the list it is given, not a copy, so later changes by the caller
            // show here. Nothing stops it from being set to null.
            set { m_Taxes = value; }
        }

        public List<PFC> PFCs
        {
            get { return m_PFCs; }
            set { m_PFCs = value; }
        }

        public List<Tax> ZP_Breakdown
        {
            get { return m_ZP_Breakdown; }
            set { m_ZP_Breakdown = value; }
        }

        public string ZP_Breakdown_Currency
        {
            get { return m_ZP_Breakdown_Currency; }
            set { m_ZP_Breakdown_Currency = value; }
        }

        public int ZP_Breakdown_DecPos
        {
            get { return m_ZP_Breakdown_DecPos; }
            set { m_ZP_Breakdown_DecPos = value; }
        }
    }
}
