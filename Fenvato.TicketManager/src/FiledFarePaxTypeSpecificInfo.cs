/*
 * A plain data holder with no behavior of its own, describing what one filed fare stores for one
 * passenger on one segment. ManualFare reads these entries to fill a passenger type's amounts,
 * taxes, PFCs and ZP breakdown, its segments' fare bases, and its ticket modifiers.
 */
using System.Collections;
using System.Collections.Generic;
using static Fenvato.GDTools.StoredFareData;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// What a filed fare holds for one passenger on one of its segments, copied from the stored
    /// fare by Helper.FindFiledFares.
    /// </summary>
    class FiledFarePaxTypeSpecificInfo
    {
        /// <summary>
        /// One-based: ManualFare subtracts one from it to index the PNR's passengers, so 1 is the
        /// first passenger.
        /// </summary>
        public int PaxAbsoluteNumber;
        /// <summary>
        /// Matched against the number before the dot in ManualFare's segment captions; for example,
        /// 3 matches "3. ...".
        /// </summary>
        public int associatedSegment;
        public string fareTypeDescription;
        public string fareBasis;
        public string baggageAllowance;
        public Hashtable TkDesignatorPerSegment;
        /// <summary>
        /// When not empty, ManualFare appends it to the fare basis padded to eight characters.
        /// </summary>
        public string TicketDesignators;
        public string currency;
        public string baseFareCurrency;
        public string fareAmount;
        public int fareAmountDecPos;
        public string totalAmount;
        public int totalAmountDecPos;
        public string equivCurrency;
        public string equivFareAmount;
        public int equivFareAmountDecPos;
        public string fareCalculation;
        public string endorsement;
        public List<Tax> Taxes;
        public List<Tax> ExemptedTaxes;
        public List<PFC> PFCs;
        public List<Tax> ZP_Breakdown;
        public string ZP_Breakdown_Currency;
        public int ZP_Breakdown_DecPos;
        public string TourCode;
        public bool IsBulkTour;
        public bool IsInclusiveTour;
        /// <summary>
        /// When not empty, ManualFare takes this instead of CommissionPercent and switches the
        /// commission format to an amount.
        /// </summary>
        public string CommissionAmt;
        public string CommissionPercent;
        public string NettFare_Amt;
        public string NettFare_ValueInd;
        public string ValueCode_Amt;
        public string ValueCode_ValueInd;
        public string AccountingInfo;
    }
}
