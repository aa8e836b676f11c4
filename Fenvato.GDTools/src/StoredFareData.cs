using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Fenvato.GDTools
{
    /// <summary>
    /// One stored fare read for one passenger and one segment: the caller sets xmlDoc (from
    /// Host.GetStoredFares), paxAbsoluteNumber and segNumber, and Host.ParseStoredFare fills the
    /// rest. The per-segment tables are keyed by the segment's 1-based position as text.
    /// </summary>
    public class StoredFareData
    {
        /// <summary>
        /// A tax, or one airport's part of a breakdown (ZP), with its amount as entered.
        /// </summary>
        public class Tax
        {
            public string Code { get; set; }
            public string Amount { get; set; }

            /// <summary>
            /// Digits after the amount's last dot; 0 without a dot.
            /// </summary>
            public int DecPos
            {
                get
                {
                    int dot = null == Amount ? -1 : Amount.LastIndexOf('.');
                    return dot < 0 ? 0 : Amount.Length - dot - 1;
                }
            }
        }

        /// <summary>
        /// A passenger facility charge: the airport that levies it, its amount and currency.
        /// </summary>
        public class PFC
        {
            public string Airport { get; set; }
            public string Amount { get; set; }
            public string Currency { get; set; }

            public string AirportToHostFormat { get { return (Airport ?? "").Trim().ToUpper(); } }
            public string AmountToHostFormat { get { return (Amount ?? "").Trim(); } }
            public string CurrencyToHostFormat { get { return (Currency ?? "").Trim().ToUpper(); } }
        }

        public XmlDocument xmlDoc;
        public int paxAbsoluteNumber;
        public int segNumber;

        public Hashtable NoStopOverAtOffPoint = new Hashtable();
        public Hashtable NotValidBeforeDt = new Hashtable();
        public Hashtable NotValidAfterDt = new Hashtable();
        public Hashtable tkDesignatorPerSegment = new Hashtable();
        public string bagInfo;
        public string fareBasis;
        public string TkDesignator;
        public string fareCurrency;
        public string baseFareCurrency;
        public string baseFareAmount;
        public int baseFareAmountDecPos;
        public string totalFareAmount;
        public int totalFareAmountDecPos;
        public string equivCurrency;
        public string equivBaseFareAmount;
        public string endorsementText;
        public string fareConstructionText;
        public string paxFareTypeDescription;
        public string PlatingCarrier;
        public List<PFC> PFCs = new List<PFC>();
        public List<Tax> Taxes = new List<Tax>();
        public List<Tax> ExemptedTaxes = new List<Tax>();
        public List<Tax> ZP_Breakdown = new List<Tax>();
        public string ZP_Breakdown_Currency;
        public int ZP_Breakdown_DecPos;
        public string TourCode;
        public string FareConstructIndBulkTour;
        public string FareConstructIndInclusiveTour;
        public string CommissionAmt;
        public string CommissionPercent;
        public string NettFare_Amt;
        public string NettFare_ValueInd;
        public string ValueCode_Amt;
        public string ValueCode_ValueInd;
        public string AccountingInfo;
    }
}
