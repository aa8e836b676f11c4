/*
 * Loads carrier rules from XML under the application folder into static collections, which
 * IsCarrier and IsInRRList then query; both loaders must run first, or the queries return false.
 * The main fare routine reads the current PNR through Host, fetches one stored-fare XML document
 * per filed fare, and builds one FiledFare per fare, with per-segment data, per-passenger data and
 * per-fare tax lists. Other members expand ticket-number ranges and fetch e-ticket coupons,
 * convert between yyyyMMdd and ddMMMyy date text, and attach uppercase, trim and numeric-only
 * handlers to WinForms control trees. GetCouponToSegmentMap pages through host display text to map
 * ticket coupons to segment numbers, and the nested workaround class finds an overlong XT tax
 * amount among FIF tax fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Fenvato.GDTools;
using System.Text.RegularExpressions;
using System.Xml;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// All members are static, so the carrier list and the rapid-reprice table are shared by every
    /// caller in the process for as long as it runs.
    /// </summary>
    class Helper
    {
        #region Loading of Carriers

        /// <summary>
        /// Filled only by LoadRefundVoidCarriersList and never cleared, so each call appends a
        /// further copy of every carrier in the file. IsCarrier walks all entries, so duplicates do
        /// not change its answer.
        /// </summary>
        private static List<Carrier> carrierList = new List<Carrier>();
 
        /// <summary>
        /// Reads /Carriers/Carrier elements; each needs a Name child and may have CancelRefundHosts
        /// and VoidExchangeHosts children whose own children hold one host code each as text. A
        /// file that cannot be loaded or parsed aborts the call before anything is added to
        /// carrierList.
        /// </summary>
        public static void LoadRefundVoidCarriersList()
        {
            // The path is built from the executable's folder, not the working directory, so the
            // CarrierData folder must sit next to the program.
            string fileToLoad = Application.StartupPath + "\\CarrierData\\CancelRefundCarriers.xml";

            XmlDocument xd = new XmlDocument();
            try
            {
                // XmlDocument.Load throws for both a missing file and malformed XML, and the catch
                // below handles both.
                xd.Load(fileToLoad);
            }
            catch (Exception ex)
            {
                // The new exception keeps only the original message text, so callers see a plain
                // Exception naming the file and cannot inspect the original exception type.
                string message = "Could not open CancelRefundCarriers.xml:\n\n" + ex.Message;
                throw new Exception(message);
            }

            foreach (XmlNode node in xd.SelectNodes("/Carriers/Carrier"))
            {
                Carrier carrier = new Carrier();
                // A carrier element whose Name text comes back null or empty is skipped
                // completely, together with any hosts listed under it.
                string carrierName = Fenvato.GDTools.Utilities.GetChildNodeText(node, "Name");
                if (!String.IsNullOrEmpty(carrierName))
                {
                    carrier.Name = carrierName;
                    // This collection also contains the Name element and any other children; these
                    // match neither name test below and are passed over.
                    System.Xml.XmlNodeList childNodes = node.ChildNodes;

                    // Check if CancelRefundHosts and VoidExchangeHosts are included.
                    if (childNodes != null && childNodes.Count > 0)
                    {
                        List<string> cancelRefundList = new List<string>();
                        List<string> voidExchangeList = new List<string>();
                        foreach (System.Xml.XmlNode child in childNodes)
                        {
                            // Get all the Hosts under CancelRefund.
                            if (!String.IsNullOrEmpty(child.Name) && child.Name.CompareTo("CancelRefundHosts") == 0)
                            {
                                System.Xml.XmlNodeList hosts = child.ChildNodes;
                                if (hosts != null && hosts.Count > 0)
                                {
                                    foreach (System.Xml.XmlNode singleHost in hosts)
                                    {
                                        // Get the host value.
                                        string hostValue = singleHost.InnerText;
                                        if (!String.IsNullOrEmpty(hostValue))
                                        {
                                            cancelRefundList.Add(hostValue);
                                        }
                                        
                                    }           
                                }
                            }

                            // Get all the Hosts under VoidExchange.
                            if (!String.IsNullOrEmpty(child.Name) && child.Name.CompareTo("VoidExchangeHosts") == 0)
                            {
                                System.Xml.XmlNodeList hosts = child.ChildNodes;
                                if (hosts != null && hosts.Count > 0)
                                {
                                    foreach (System.Xml.XmlNode singleHost in hosts)
                                    {
                                        // Get the host value.
                                        string hostValue = singleHost.InnerText;
                                        if (!String.IsNullOrEmpty(hostValue))
                                        {
                                            voidExchangeList.Add(hostValue);
                                        }
                                    }
                                }
                            }
                        }

                        // Both lists are assigned even when empty, so IsCarrier sees an empty list
                        // rather than null for a carrier that names no hosts of that kind.
                        carrier.CancelRefundHosts = cancelRefundList;
                        carrier.VoidExchangeHosts = voidExchangeList;
                        carrierList.Add(carrier);
                    }
                }
            }
        }

        /// <summary>
        /// Used as a set: keys are the airline values read from RapidReprice.xml and every value is
        /// an empty string. The default comparer makes key lookups case-sensitive.
        /// </summary>
        static Hashtable rapidRepriceList = new Hashtable();

        /// <summary>
        /// Only the document root is selected, and the name test requires it to be Airlines; each
        /// of its direct children is asked for an Airline child text, and children that yield none
        /// are ignored.
        /// </summary>
        public static void LoadRapidRepriceList()
        {
            string fileToLoad = Application.StartupPath + "\\CarrierData\\RapidReprice.xml";

            XmlDocument xd = new XmlDocument();
            try
            {
                xd.Load(fileToLoad);
            }
            catch (Exception ex)
            {
                // As in the carrier loader, the original exception survives only as message text,
                // prefixed with the file name.
                string message = "Could not open RapidReprice.xml:\n\n" + ex.Message;
                throw new Exception(message);
            }

            foreach (XmlNode node in xd.SelectNodes("/Airlines"))
            {
                XmlNodeList childNodes = node.ChildNodes;
                if (childNodes != null && childNodes.Count > 0)
                {
                    foreach (XmlNode node2 in childNodes)
                    {
                        string value = Fenvato.GDTools.Utilities.GetChildNodeText(node2, "Airline");
                        if (!String.IsNullOrEmpty(value))
                        {
                            try
                            {
                                // Hashtable.Add throws ArgumentException for a key already
                                // present; the empty catch swallows that, so duplicate airlines in
                                // the file or a second load keep the first entry and do not fail.
                                rapidRepriceList.Add(value, "");
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the exact string is a key in rapidRepriceList. The Hashtable
        /// indexer returns null for a missing key, and every stored value is a non-null empty
        /// string, so presence alone decides. Null, empty input or an empty table give false, and a
        /// key loaded as "AB" is not found by "ab".
        /// </summary>
        public static bool IsInRRList(string itemToCheck)
        {
            bool result = false;
            if (!String.IsNullOrEmpty(itemToCheck))
            {
                if (rapidRepriceList != null && rapidRepriceList.Count > 0)
                {
                    try
                    {
                        string item = (string)rapidRepriceList[itemToCheck];
                        result = null != item;
                    }
                    catch
                    {
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true when any loaded carrier whose uppercased name equals carrier lists a host
        /// whose uppercased text equals host under the chosen action. Only the stored values are
        /// uppercased, so both arguments must already be uppercase: a stored name "Ab" matches "AB"
        /// but never "Ab". Action values other than CancelRefund and VoidExchange fall through the
        /// switch and leave the result false.
        /// </summary>
        public static bool IsCarrier(string carrier, string host, Action action)
        {
            bool result = false;

            if (!String.IsNullOrEmpty(carrier))
            {
                if (carrierList != null && carrierList.Count > 0)
                {
                    foreach (Carrier temp in carrierList)
                    {
                        // Name is never null here because the loader adds only carriers with a
                        // non-empty name. The loop goes on after a match, so several entries with
                        // the same name are all searched.
                        if (temp.Name.ToUpper().CompareTo(carrier) == 0)
                        {
                            switch (action)
                            {
                                case Action.CancelRefund:
                                    if (temp.CancelRefundHosts != null && temp.CancelRefundHosts.Count > 0)
                                    {
                                        foreach (string item in temp.CancelRefundHosts)
                                        {
                                            if (item.ToUpper().CompareTo(host) == 0)
                                            {
                                                result = true;
                                                // This break leaves only the host loop; the carrier
                                                // loop keeps going, but result cannot return to
                                                // false once it is set.
                                                break;
                                            }
                                        }
                                    }
                                    break;
                                case Action.VoidExchange:
                                    if (temp.VoidExchangeHosts != null && temp.VoidExchangeHosts.Count > 0)
                                    {
                                        foreach (string item in temp.VoidExchangeHosts)
                                        {
                                            if (item.ToUpper().CompareTo(host) == 0)
                                            {
                                                result = true;
                                                break;
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Convenience overload that always reads the stored fares of the PNR's record locator,
        /// because currentPnr is false.
        /// </summary>
        public static List<FiledFare> FindFiledFares(ref List<SafeBindingSource> taxesLists, List<SafeBindingSource> taxesListsPerPFC, ref List<SafeBindingSource> exemptedTaxesLists, List<Passenger> passengersNotInFare)
        { 
            return FindFiledFares(false, ref taxesLists, taxesListsPerPFC, ref exemptedTaxesLists, passengersNotInFare);
        }

        /// <summary>
        /// Turns yyyyMMdd text into day, upper-cased three-letter month and two-digit year. Empty
        /// text returns empty. Null is not equal to "" and reaches ParseExact, which throws, as it
        /// does for text in any other layout. The null provider means the current culture supplies
        /// the month abbreviation before it is uppercased.
        /// </summary>
        public static String ConvertNVANVBFromXmlToCryptic(string text)
        {
            if ("" == text)
            {
                return "";
            }

            return DateTime.ParseExact(text, "yyyyMMdd", null).ToString("ddMMMyy").ToUpper();
        }

        /// <summary>
        /// Reverse of the method above: ddMMMyy text becomes yyyyMMdd, and empty text returns
        /// empty. A single-digit day is padded first, so a 6-character value such as "5MAR07"
        /// becomes "05MAR07" before parsing. The current culture's month names and two-digit-year
        /// rule decide how the text is read.
        /// </summary>
        public static String ConvertNVANVBFromCrypticToXml(string text)
        {
            if ("" == text)
            {
                return "";
            }

            if ( text.Length < 7 ) {
                // Matches a digit followed by a non-digit, which is the shape of a one-digit day;
                // two-digit-day text is never padded because only text shorter than 7 characters
                // is tested.
                Regex badDateDetector = new Regex(@"^[0-9][^0-9].*$");

                if ( badDateDetector.IsMatch(text) )
                    text = "0" + text;
            }

            return DateTime.ParseExact(text, "ddMMMyy", null).ToString("yyyyMMdd");
        }

        /// <summary>
        /// Passes null for the per-PFC lists and nothing for passengersNotInFare, reaching the full
        /// overload through the four-argument one.
        /// </summary>
        public static List<FiledFare> FindFiledFares(bool currentPnr, ref List<SafeBindingSource> taxesLists, ref List<SafeBindingSource> exemptedTaxesLists)
        {
            return FindFiledFares(currentPnr, ref taxesLists, null, ref exemptedTaxesLists);
        }

        public static List<FiledFare> FindFiledFares(bool currentPnr, ref List<SafeBindingSource> taxesLists, List<SafeBindingSource> taxesListsPerPFC, ref List<SafeBindingSource> exemptedTaxesLists)
        {
            return FindFiledFares(currentPnr, ref taxesLists, taxesListsPerPFC, ref exemptedTaxesLists, null);
        }
        /// <summary>
        /// Builds one normalized FiledFare per filed fare in the current PNR. taxesLists and
        /// exemptedTaxesLists are replaced by new lists rather than cleared, and each fare adds
        /// exactly one binding source to each, even when it has no taxes, so index n in both lists
        /// belongs to the nth returned fare. A PNR without filed fares yields an empty fare list
        /// and two empty tax lists.
        /// </summary>
        public static List<FiledFare> FindFiledFares(bool currentPnr, ref List<SafeBindingSource> taxesLists, List<SafeBindingSource> taxesListsPerPFC, ref List<SafeBindingSource> exemptedTaxesLists, List<Passenger> passengersNotInFare)
        {
            List<FiledFare> fares = new List<FiledFare>();

            taxesLists = new List<SafeBindingSource>();
            exemptedTaxesLists = new List<SafeBindingSource>();

            PNR p = Host.GetCurrentPnr(true);

            // Keep this code! We need the contents of the DP entries to determine:
            // * which itineraries are covered by the fare and then
            // * which taxes apply to which ITs covered by a given fare
            List<Fenvato.GDTools.FiledFare> tempCollection = p.FiledFares;
            // Maps each fare number to its stored-fare XML. Hashtable.Add throws if two filed
            // fares report the same FareNumber, which aborts the whole call.
            System.Collections.Hashtable dpEntries = new System.Collections.Hashtable();

            if (tempCollection != null && tempCollection.Count > 0)
            {
                foreach (Fenvato.GDTools.FiledFare temp in tempCollection)
                {
                    // When currentPnr is true a null record locator is passed; otherwise the PNR's
                    // own locator is used. Each fare number is sent as text together with the "D"
                    // argument.
                    System.Xml.XmlDocument ssr = Host.GetStoredFares(currentPnr ? null : p.RecordLocator, "D", temp.FareNumber.ToString());
                    // We get one DP entry per fare
                    dpEntries.Add(temp.FareNumber, ssr);
                }
            }

            // The same FiledFares property is read a second time; the fares enumerated here are
            // the ones whose XML documents were collected above.
            List<Fenvato.GDTools.FiledFare> filedFares = p.FiledFares;

            if (filedFares != null && filedFares.Count > 0)
            {
                // NORMALIZE FILED FARE INFO
                foreach (Fenvato.GDTools.FiledFare fare in filedFares)
                {
                    // Normalize the Filed Fare object
                    FiledFare filedFare = new FiledFare();
                    filedFare.Currency = fare.BaseFareCurrency;
                    filedFare.Endorsement = string.Empty;
                    filedFare.EquAmount = fare.EquivFareAmount;
                    filedFare.EquCurrency = fare.EquivFareCurrency;
                    filedFare.Fare = fare.BaseFare.ToString();
                    filedFare.FareCalculation = string.Empty;
                    filedFare.Number = fare.FareNumber;
                    filedFare.Total = fare.TotalFareAmount;
                    // Initialize segments
                    filedFare.Segments = new List<FiledFareSegment>();

                    // Need to get this afterwards not to alter the original filed fare segment collection
                    List<Segment> seg = p.Segments;

                    // Get the associated segments with this filed fare.
                    foreach (DictionaryEntry de in fare.AssociatedSegments)
                    {
                        // Keys of AssociatedSegments are 1-based positions in p.Segments, so key
                        // "2" reads seg[1]. A key beyond the list throws
                        // ArgumentOutOfRangeException, and the cast below throws
                        // InvalidCastException if that position holds a segment that is not an
                        // AirSegment.
                        Segment segment = seg[int.Parse(de.Key.ToString()) - 1];
                        if (null == segment) continue;
                        FiledFareSegment fareSegment = new FiledFareSegment();
                        // Get the respective segment number of that particular segment.
                        fareSegment.SegmentNumber = ((AirSegment)segment).SegmentNumber;
                        // Insert the segment in the collection.
                        filedFare.Segments.Add(fareSegment);
                    }

                    // Initialize the pax type specific collection.
                    filedFare.PaxInfoList = new List<FiledFarePaxTypeSpecificInfo>();

                    // Need to get this afterwards not to alter the original passenger collection.
                    // Obtain the passengers associated with this filed fare.
                    List<Passenger> pass = p.Passengers;
                    foreach (DictionaryEntry de in fare.AssociatedPassengers)
                    {
                        // Passenger keys are likewise 1-based positions, so key "1" reads pass[0];
                        // an out-of-range key throws.
                        Passenger passenger = pass[int.Parse(de.Key.ToString()) - 1];
                        if (null == passenger) continue;

                        Hashtable toReturn = new Hashtable();
                        
                        // Every fare number was added to dpEntries above, so this lookup finds the
                        // document fetched for this fare.
                        System.Xml.XmlDocument storedFares = (System.Xml.XmlDocument)dpEntries[fare.FareNumber];

                        // associate taxes to fare
                        foreach (FiledFareSegment fSegment in filedFare.Segments)
                        {
                            //parse the stored fare for this segment and passenger
                            Fenvato.GDTools.StoredFareData p_storedFareData = new Fenvato.GDTools.StoredFareData();
                            p_storedFareData.xmlDoc = storedFares;
                            p_storedFareData.paxAbsoluteNumber = passenger.AbsoluteNameNumber;
                            p_storedFareData.segNumber = fSegment.SegmentNumber;
                            // ParseStoredFare fills p_storedFareData through the ref parameter for
                            // this passenger and segment pair. When it returns false the pair is
                            // skipped, so no pax entry exists for it and no NVA or NVB is set from
                            // it.
                            if (Host.ParseStoredFare(ref p_storedFareData, passenger))
                            {
                                // i counts positions within p.AirSegments starting at 1, and the
                                // stored-fare tables are keyed by that position as text, not by
                                // segment number. With air segments numbered 3 and 4, their data
                                // lives under keys "1" and "2".
                                int i = 1;

                                foreach (AirSegment segment in p.AirSegments)
                                {
                                    if (fSegment.SegmentNumber == segment.SegmentNumber)
                                    {
                                        if (p_storedFareData.NoStopOverAtOffPoint.ContainsKey(i.ToString()))
                                        {
                                            string n = i.ToString();
                                            fSegment.NoStopOverAtOffPoint = (bool)p_storedFareData.NoStopOverAtOffPoint[n];
                                        }
                                    }
                                    i++;
                                }

                                i = 1;
                                foreach (AirSegment segment in p.AirSegments)
                                {
                                    string n = i.ToString();
                                    if (!p_storedFareData.NotValidAfterDt.ContainsKey(n))
                                    {
                                        i++;
                                        continue;
                                    }

                                    // The stored-fare tables hold yyyyMMdd text, and the converter
                                    // turns it into the ddMMMyy form kept on the segment.
                                    fSegment.NVB = ConvertNVANVBFromXmlToCryptic((string)p_storedFareData.NotValidBeforeDt[n]);
                                    fSegment.NVA = ConvertNVANVBFromXmlToCryptic((string)p_storedFareData.NotValidAfterDt[n]);
                                    i++;
                                }

                                // One entry is added per passenger and segment pair that parses,
                                // so two passengers over three segments give up to six PaxInfoList
                                // entries. associatedSegment and PaxAbsoluteNumber tell them
                                // apart.
                                FiledFarePaxTypeSpecificInfo pax = new FiledFarePaxTypeSpecificInfo();
                                pax.baggageAllowance = p_storedFareData.bagInfo;
                                pax.fareBasis = p_storedFareData.fareBasis;
                                pax.TkDesignatorPerSegment = p_storedFareData.tkDesignatorPerSegment;
                                pax.currency = p_storedFareData.fareCurrency;
                                pax.endorsement = p_storedFareData.endorsementText;
                                pax.fareAmount = p_storedFareData.baseFareAmount;
                                pax.fareAmountDecPos = p_storedFareData.baseFareAmountDecPos;
                                pax.fareCalculation = p_storedFareData.fareConstructionText;
                                pax.fareTypeDescription = p_storedFareData.paxFareTypeDescription;
                                pax.totalAmount = p_storedFareData.totalFareAmount;
                                pax.totalAmountDecPos = p_storedFareData.totalFareAmountDecPos;
                                pax.equivCurrency = p_storedFareData.equivCurrency;
                                pax.equivFareAmount = p_storedFareData.equivBaseFareAmount;
                                pax.equivFareAmountDecPos = p_storedFareData.totalFareAmountDecPos;
                                pax.baseFareCurrency = p_storedFareData.baseFareCurrency;
                                pax.associatedSegment = fSegment.SegmentNumber;
                                pax.PFCs = p_storedFareData.PFCs;
                                pax.ZP_Breakdown = p_storedFareData.ZP_Breakdown;
                                pax.ZP_Breakdown_Currency = p_storedFareData.ZP_Breakdown_Currency;
                                pax.ZP_Breakdown_DecPos = p_storedFareData.ZP_Breakdown_DecPos;
                                pax.TourCode = p_storedFareData.TourCode;
                                // An indicator counts only when it is "P" in either case; a null
                                // or any other value gives false.
                                pax.IsBulkTour = (null != p_storedFareData.FareConstructIndBulkTour && "P" == p_storedFareData.FareConstructIndBulkTour.ToUpper());
                                pax.IsInclusiveTour = (null != p_storedFareData.FareConstructIndInclusiveTour && "P" == p_storedFareData.FareConstructIndInclusiveTour.ToUpper());
                                pax.CommissionAmt = p_storedFareData.CommissionAmt;
                                pax.CommissionPercent = p_storedFareData.CommissionPercent;
                                pax.TicketDesignators = p_storedFareData.TkDesignator;
                                pax.NettFare_Amt = p_storedFareData.NettFare_Amt;
                                pax.NettFare_ValueInd = p_storedFareData.NettFare_ValueInd;
                                pax.ValueCode_Amt = p_storedFareData.ValueCode_Amt;
                                pax.ValueCode_ValueInd = p_storedFareData.ValueCode_ValueInd;

                                pax.AccountingInfo = p_storedFareData.AccountingInfo;

                                pax.PaxAbsoluteNumber = p_storedFareData.paxAbsoluteNumber;

                                pax.Taxes = p_storedFareData.Taxes;
                                pax.ExemptedTaxes = p_storedFareData.ExemptedTaxes;

                                // Insert the specific fare type information including filed fare class information.
                                filedFare.PaxInfoList.Add(pax);
                                // Set on every successful parse, so the plating carrier of the
                                // last parsed pair is the one kept on the fare.
                                filedFare.PlatingCarrier = p_storedFareData.PlatingCarrier;


                            }
                        }
                    }

                    // Taxes
                    List<Taxes> taxesList = new List<Taxes>();
                    // Each tax code of the fare goes into exactly one of these two lists,
                    // depending on whether ExemptedTaxesCodes contains it.
                    List<Taxes> exemptedTaxesList = new List<Taxes>();

                    // Keys are tax codes and values amount strings; a value that is not a string
                    // makes the cast throw InvalidCastException.
                    foreach (DictionaryEntry cur in fare.Taxes)
                    {
                        string tax = cur.Key.ToString();
                        string amount = (string)cur.Value;

                        Taxes temp = new Taxes();
                        temp.Amount = amount;
                        temp.Tax = tax;
                        if (fare.ExemptedTaxesCodes.Contains(tax))
                            exemptedTaxesList.Add(temp);
                        else
                            taxesList.Add(temp);
                    }

                    // Bind the filed fare tax to the form.
                    SafeBindingSource bindTax = new SafeBindingSource();
                    // The binding source is added even when taxesList is empty, which keeps the
                    // per-fare indexes of the output lists aligned.
                    bindTax.DataSource = taxesList;
                    taxesLists.Add(bindTax);

                    // Do the same thing for the exempted taxes
                    bindTax = new SafeBindingSource();
                    bindTax.DataSource = exemptedTaxesList;
                    exemptedTaxesLists.Add(bindTax);

                    fares.Add(filedFare);
                }
            }

            return fares;
        }

        /// <summary>
        /// Returns null, not an empty binding source, when ht is null or empty, so callers must
        /// test for null. Otherwise each key becomes one Taxes item with its amount, in the
        /// Hashtable's enumeration order, which is unspecified; a key or value that is not a string
        /// throws InvalidCastException.
        /// </summary>
        public static BindingSource GenerateTaxes(Hashtable ht)
        {
            BindingSource bindTax = null;

            if (ht != null && ht.Count > 0)
            {
                bindTax = new BindingSource();

                foreach (string tax in ht.Keys)
                {
                    Taxes temp = new Taxes();
                    temp.Tax = tax;
                    temp.Amount = (string)ht[tax];
                    bindTax.Add(temp);
                }
            }

            return bindTax;
        }

        /// <summary>
        /// Splits a ticket number, optionally followed by "-" and the last three digits of a
        /// conjunction ticket. The greedy left group gives back the final three digits, so
        /// "1234567890123-125" yields first "1234567890123" and last "1234567890125". Without a
        /// suffix lastTktNumber stays empty, and text that does not match throws.
        /// </summary>
        public static void GetLastTktNumber(string conjunctedTktNumbers, out string firstTktNumber, out string lastTktNumber)
        {
            firstTktNumber = string.Empty;
            lastTktNumber = string.Empty;

            Regex regEx = new Regex(@"^(?<TicketNoLeftHandSide>[ 0-9]+)(?<TicketNoRightHandSide>[0-9]{3})(-(?<LastTicketNoRightHandSide>[0-9]{3}))?$");
            Match match = regEx.Match(conjunctedTktNumbers);
            if (!match.Success) throw new Exception("Ticket number [" + conjunctedTktNumbers + "] not valid.");

            string x = match.Groups["TicketNoLeftHandSide"].Value;
            string y = match.Groups["TicketNoRightHandSide"].Value;
            string z = match.Groups["LastTicketNoRightHandSide"].Value;

            // firstTktNumber keeps any spaces of the input because it is x + y unchanged; only the
            // incremented branch below strips them.
            firstTktNumber = x + y;

            if ("" != z)
            {
                long a = long.Parse(x.Replace(" ", ""));
                long b = long.Parse(y);
                long c = long.Parse(z);

                string d;
                // A suffix lower than the first ticket's last three digits means the sequence
                // rolled over, so the left part is incremented: "1234567890998-002" gives
                // "1234567891002". The increment runs on a long, so leading zeros of the left part
                // are dropped, and "0012" becomes "13".
                if (b > c)
                    d = (a + 1).ToString();
                else
                    d = x;

                lastTktNumber = d + z;
            }
        }

        /// <summary>
        /// Spaces are removed before parsing, and a "-" selects the range path through
        /// GetLastTktNumber, which throws on malformed input. The method returns null when either
        /// end of the range is not a number. For a single number the host is asked for the e-ticket
        /// first, and an empty list comes back when it has none.
        /// </summary>
        public static BindingList<CouponItem> FindCoupons(string ticketNumber, bool couponNumberOnly)
        {
            BindingList<CouponItem> coupons = new BindingList<CouponItem>();

            string x = ticketNumber.Replace(" ", "");

            if (x.Contains("-"))
            {
                string firstTktNumber = string.Empty;
                string lastTktNumber = string.Empty;

                GetLastTktNumber(x, out firstTktNumber, out lastTktNumber);

                long first = 0;
                long last = 0;

                if (!long.TryParse(firstTktNumber, out first))
                {
                    if (!long.TryParse(firstTktNumber, out first))
                        return null;

                    lastTktNumber = lastTktNumber.Substring(3);

                    if (!long.TryParse(lastTktNumber, out last))
                        return null;
                }

                if (!long.TryParse(lastTktNumber, out last))
                    return null;

                for (long i = first; i <= last; i++)
                {
                    coupons = GetCoupons(i, couponNumberOnly);
                }
            }
            else
            {
                ETicket etkt = Host.GetETicket(x);

                if (null != etkt)
                {
                    // Reached only after the host returned a ticket for x; long.Parse still throws
                    // FormatException if x contains anything other than digits and an optional
                    // sign.
                    long i = long.Parse((x));

                    coupons = GetCoupons(i, couponNumberOnly);
                }
            }

            return coupons;
        }

        /// <summary>
        /// Scans the raw lines of the chunk for the label "PLATING CARRIER:" and returns the word
        /// after it, or an empty string when no line has the label. The label is 16 characters, so
        /// index + 17 also skips the character that follows it, and the code must end with a space:
        /// in "PLATING CARRIER: XY REST" the result is "XY". Only the first matching line is read.
        /// </summary>
        public static string GetPlatingCarrier(HTEChunk chunk)
        {
            string platingCarrier = string.Empty;

            List<string> data = chunk.GetRawData();

            if (data != null && data.Count > 0)
            {
                foreach (string element in data)
                {
                    if (element.Contains("PLATING CARRIER:"))
                    {
                        int index = element.IndexOf("PLATING CARRIER:");
                        string temp = element.Substring(index + 17);
                        int endIndex = temp.IndexOf(' ');
                        platingCarrier = temp.Substring(0, endIndex);
                        break;
                    }
                }
            }

            return platingCarrier;
        }

        /// <summary>
        /// The ticket number goes through long and back to text, so any leading zeros are not part
        /// of the lookup. Each coupon becomes one unselected CouponItem that shows either the
        /// coupon number alone or a summary line in which the start and end airports are joined
        /// without a space.
        /// </summary>
        public static BindingList<CouponItem> GetCoupons(long i, bool couponNumberOnly)
        {
            BindingList<CouponItem> coupons = new BindingList<CouponItem>();

            Fenvato.GDTools.ETicket etkt = Fenvato.GDTools.Host.GetETicket(i.ToString());

            if (null != etkt)
            {
                List<Fenvato.GDTools.ETicketCoupon> couponCollection = etkt.Coupons;

                CouponItem c;

                foreach (Fenvato.GDTools.ETicketCoupon coupon in couponCollection)
                {
                    c = new CouponItem();

                    c.Status = coupon.CouponStatus;

                    if (couponNumberOnly)
                        c.Coupon = coupon.CouponNumber.ToString();
                    else
                        c.Coupon = coupon.Vendor + " " + coupon.FlightNumber + " " +
                                    coupon.BookingClass + " " + coupon.StartDateString + " " +
                                    coupon.StartAirport + coupon.EndAirport + " " +
                                    coupon.StartTimeString;
                    c.Selected = false;

                    coupons.Add(c);
                }
            }

            return coupons;
        }

        /// <summary>
        /// Same range and single-number handling as FindCoupons, but it returns the ETicketCoupon
        /// objects themselves instead of display items, null when either end of a range does not
        /// parse, and an empty list when the host has no ticket for a single number.
        /// </summary>
        public static List<Fenvato.GDTools.ETicketCoupon> FindETktCoupons(string ticketNumber)
        {
            List<Fenvato.GDTools.ETicketCoupon> coupons = new List<Fenvato.GDTools.ETicketCoupon>();

            string x = ticketNumber.Replace(" ", "");

            if (x.Contains("-"))
            {
                string firstTktNumber = string.Empty;
                string lastTktNumber = string.Empty;

                GetLastTktNumber(x, out firstTktNumber, out lastTktNumber);

                long first = 0;
                long last = 0;

                if (!long.TryParse(firstTktNumber, out first))
                {
                    if (!long.TryParse(firstTktNumber, out first))
                        return null;

                    lastTktNumber = lastTktNumber.Substring(3);

                    if (!long.TryParse(lastTktNumber, out last))
                        return null;
                }

                if (!long.TryParse(lastTktNumber, out last))
                    return null;

                for (long i = first; i <= last; i++)
                    coupons = GetETktCoupons(i);
            }
            else
            {
                ETicket etkt = Host.GetETicket(x);

                if (null != etkt)
                {
                    long i = long.Parse((x));

                    coupons = GetETktCoupons(i);
                }
            }

            return coupons;
        }

        /// <summary>
        /// Copies the coupons into a new list so that callers can add or remove items without
        /// changing the e-ticket's own Coupons list; the coupon objects are shared. A missing
        /// ticket or a null or empty coupon list gives an empty result.
        /// </summary>
        public static List<Fenvato.GDTools.ETicketCoupon> GetETktCoupons(long i)
        {
            List<Fenvato.GDTools.ETicketCoupon> coupons = new List<Fenvato.GDTools.ETicketCoupon>();

            Fenvato.GDTools.ETicket etkt = Fenvato.GDTools.Host.GetETicket(i.ToString());

            if (null != etkt)
            {
                List<Fenvato.GDTools.ETicketCoupon> couponCollection = etkt.Coupons;

                if (couponCollection != null && couponCollection.Count > 0)
                {
                    foreach (Fenvato.GDTools.ETicketCoupon coupon in couponCollection)
                    {
                        coupons.Add(coupon);
                    }
                }
            }

            return coupons;
        }

        /// <summary>
        /// True only when the ddMMMyy date of issue falls on today's local calendar date; text that
        /// CreateDateTime rejects gives false. Comparing year, month and day ignores the time of
        /// day of DateTime.Now.
        /// </summary>
        public static bool IsRefundDateOk(string dateOfIssue)
        {
            System.DateTime generatedDT = System.DateTime.MinValue;
            if (CreateDateTime(dateOfIssue, out generatedDT))
            {
                System.DateTime currentDt = System.DateTime.Now;
                if (currentDt.Year == generatedDT.Year && currentDt.Month == generatedDT.Month && currentDt.Day == generatedDT.Day)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Parses exactly 7 characters as two-digit day, three-letter uppercase month and two-digit
        /// year, with the year mapped into 2000 to 2099, so "99" becomes 2099. Anything else
        /// returns false with generatedDT left at MinValue. A day the month does not have, such as
        /// 31 in a 30-day month or 00, passes the numeric check and makes the DateTime constructor
        /// throw ArgumentOutOfRangeException instead of returning false.
        /// </summary>
        public static bool CreateDateTime(string input, out System.DateTime generatedDT)
        {
            bool isSuccess = false;
            // Initialize to minimum;
            generatedDT = System.DateTime.MinValue;
            if (!String.IsNullOrEmpty(input) && 7 == input.Length)
            {
                string dd = input.Substring(0, 2); // 16
                string mm = input.Substring(2, 3); // MAR
                string yy = input.Substring(5);    // 07
                // Just validate if these are numbers first.
                int iDay = 0;
                if (int.TryParse(dd, out iDay))
                {
                    // iDay only serves as a scratch variable here to check that the year part is
                    // numeric; the real day is parsed again further down.
                    if (int.TryParse(yy, out iDay))
                    {
                        if (CheckMonth(mm))
                        {
                            int iMonth = GetNumericMonth(mm);
                            int iYear = int.Parse(yy) + 2000;

                            // Create a new datetime object.
                            iDay = int.Parse(dd);
                            generatedDT = new System.DateTime(iYear, iMonth, iDay);
                            isSuccess = true;
                        }
                    }
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// Accepts only these twelve uppercase codes, compared case-sensitively; July is "JLY", so
        /// "JUL" and lowercase forms are rejected.
        /// </summary>
        public static bool CheckMonth(string monthToCheck)
        {
            bool foundMonth = false;
            switch (monthToCheck)
            {
                case "JAN":
                    foundMonth = true;
                    break;
                case "FEB":
                    foundMonth = true;
                    break;
                case "MAR":
                    foundMonth = true;
                    break;
                case "APR":
                    foundMonth = true;
                    break;
                case "MAY":
                    foundMonth = true;
                    break;
                case "JUN":
                    foundMonth = true;
                    break;
                case "JLY":
                    foundMonth = true;
                    break;
                case "AUG":
                    foundMonth = true;
                    break;
                case "SEP":
                    foundMonth = true;
                    break;
                case "OCT":
                    foundMonth = true;
                    break;
                case "NOV":
                    foundMonth = true;
                    break;
                case "DEC":
                    foundMonth = true;
                    break;
            }

            return foundMonth;
        }

        /// <summary>
        /// Unknown text falls back to 1, the same as "JAN", so callers must run CheckMonth first,
        /// as CreateDateTime does, to avoid reading a bad month as January.
        /// </summary>
        public static int GetNumericMonth(string monthToCheck)
        {
            int retVal = 1;
            switch (monthToCheck)
            {
                case "JAN":
                    retVal = 1;
                    break;
                case "FEB":
                    retVal = 2;
                    break;
                case "MAR":
                    retVal = 3;
                    break;
                case "APR":
                    retVal = 4;
                    break;
                case "MAY":
                    retVal = 5;
                    break;
                case "JUN":
                    retVal = 6;
                    break;
                case "JLY":
                    retVal = 7;
                    break;
                case "AUG":
                    retVal = 8;
                    break;
                case "SEP":
                    retVal = 9;
                    break;
                case "OCT":
                    retVal = 10;
                    break;
                case "NOV":
                    retVal = 11;
                    break;
                case "DEC":
                    retVal = 12;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Decides support from a fixed list of plating carrier codes, independent of the carriers
        /// loaded from CancelRefundCarriers.xml. Codes match exactly and case-sensitively, and null
        /// or any unlisted code gives false. "UT" counts only when the host code read below is not
        /// "1V".
        /// </summary>
        public static bool IsCancelRefundAndVoidExchangeCarrier(string platingCarrier)
        {
            bool isSupported = false;

            // Get host to check whether the TUI carrier may be supported
            string host = string.Empty;

            object viewpoint, host_value;

            try
            {
                viewpoint = new Viewpoint.ViewpointSrv();
                // The host code is read through reflection as the GetHost property. Any failure in
                // creating the object or reading the property is swallowed, which leaves host
                // empty, and an empty host counts as not "1V", so "UT" stays supported.
                host_value = viewpoint.GetType().InvokeMember("GetHost", System.Reflection.BindingFlags.GetProperty, null, viewpoint, null);
                host = host_value.ToString();
            }
            catch
            {
            }

            bool is1VHost = false;

            if (!string.IsNullOrEmpty(host) && host.CompareTo("1V") == 0)
            {
                is1VHost = true;
            }

            switch (platingCarrier)
            {
                case "CO":
                    isSupported = true;
                    break;
                case "DL":
                    isSupported = true;
                    break;
                case "AA":
                    isSupported = true;
                    break;
                case "UA":
                    isSupported = true;
                    break;
                case "US":
                    isSupported = true;
                    break;
                case "UT":
                    if (!is1VHost) isSupported = true; // Inhibit functionality for TUI on the 1V host
                    break;
            }

            return isSupported;
        }

        public static Hashtable GetFareBasisList(string startAirport, string endAirport, DateTime startDate, DateTime endDate, string vendorCode)
        {
            // keep original behaviour of this function: take private fares into account
            return GetFareBasisList(startAirport, endAirport, startDate, endDate, vendorCode, true);
        }

        /// <summary>
        /// Passes every argument straight to Host.GetFareBasisList; the Hashtable's contents are
        /// whatever that call returns.
        /// </summary>
        public static Hashtable GetFareBasisList(string startAirport, string endAirport, DateTime startDate, DateTime endDate, string vendorCode, bool includePrivateFares)
        {
            return Host.GetFareBasisList(startAirport, endAirport, startDate, endDate, vendorCode, includePrivateFares);
        }



        /// <summary>
        /// Applies the styles to the whole control tree with no numeric-only fields, and with quiet
        /// set so exceptions are swallowed.
        /// </summary>
        public static void SetTicketingManagerFormsControlsStyles(Control.ControlCollection Controls)
        {
            SetTicketingManagerFormsControlsStyles(Controls, null, true);
        }
        
        /// <summary>
        /// The list holds control names whose text boxes accept only digits and one decimal point;
        /// quiet mode is kept on.
        /// </summary>
        public static void SetTicketingManagerFormsControlsStyles(Control.ControlCollection Controls, List<string> currencyOnlyField)
        {
            SetTicketingManagerFormsControlsStyles(Controls, currencyOnlyField, true);
        }

        /// <summary>
        /// Replaces a typed letter with its uppercase form before the combo box receives it; digits
        /// and other characters pass unchanged.
        /// </summary>
        private static void ComboBoxes_KeyPressEventHandler(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar))
                return;
            e.KeyChar = char.ToUpper(e.KeyChar);
        }
        /// <summary>
        /// The grid supplies a fresh or reused editing control each time a cell enters edit mode,
        /// so casing is set on every showing, and editing controls that are not text boxes are left
        /// alone.
        /// </summary>
        private static void DataGridViews_SetTextBoxCharacterCasingToUpperEventHandler(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // If we found a cell being edited and it's a textbox being edited, we'll set all letters to uppercase as it is being typed in
            if (!(e.Control is TextBox))
                return;
            ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// Clearing the selection when focus leaves stops a grid from still showing highlighted
        /// rows.
        /// </summary>
        private static void DataGridViews_Leave(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            dgv.ClearSelection();
        }

        /// <summary>
        /// Walks the control tree and attaches handlers by control type. Text boxes, grids and
        /// combo boxes are not searched for children, and only other controls are recursed into.
        /// Handlers are added with +=, so running this twice on the same form attaches each one
        /// twice. The recursive call goes through the two-argument overload, so failures in nested
        /// containers are always swallowed whatever quiet says here.
        /// </summary>
        public static void SetTicketingManagerFormsControlsStyles(Control.ControlCollection Controls, List<string> numericFieldsOnly, bool quiet)
        {
            try
            {
                foreach (Control control in Controls)
                    if (control is TextBox)
                    {
                        TextBox tb = (TextBox)control;
                        tb.CharacterCasing = CharacterCasing.Upper;
                        tb.Validated += new EventHandler(tb_Validated);
                        // Only text boxes whose Name appears in the list get the numeric key
                        // filter; a null list means no box is restricted.
                        if (null != numericFieldsOnly && numericFieldsOnly.Contains(control.Name)) tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
                    }
                    else if (control is DataGridView)
                    {
                        DataGridView dgv = (DataGridView)control;
                        dgv.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DataGridViews_SetTextBoxCharacterCasingToUpperEventHandler);
                        dgv.CellValidated += new DataGridViewCellEventHandler(dgv_CellValidated);
                        dgv.Leave += new EventHandler(DataGridViews_Leave);
                        // Multi-select and starting an edit on a keystroke or F2 are forced on
                        // every grid reached, overriding settings made in the designer.
                        dgv.MultiSelect = true;
                        dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    }
                    else if (control is ComboBox)
                    {
                        ComboBox comb = (ComboBox)control;
                        comb.KeyPress += new KeyPressEventHandler(ComboBoxes_KeyPressEventHandler);              
                    }
                    else if (control.Controls.Count > 0)
                        SetTicketingManagerFormsControlsStyles(control.Controls, numericFieldsOnly);
            }
            catch (Exception ex)
            {
                // With quiet true any exception is dropped, so the controls after the failing one
                // are left unstyled without notice.
                if (!quiet)
                    throw ex;
            }
        }

        /// <summary>
        /// Trims the text after validation succeeds, so leading and trailing spaces are not kept in
        /// the box.
        /// </summary>
        private static void tb_Validated(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = ((TextBox)sender).Text.Trim();
        }

        /// <summary>
        /// A key is accepted when it is a digit, or a '.' while the text has no '.' yet, which
        /// allows at most one decimal point to be typed; every other key is marked handled and
        /// discarded.
        /// </summary>
        private static void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool isValid = (char.IsDigit(e.KeyChar) || (('.' == e.KeyChar) && (!((TextBox)sender).Text.Contains("."))));
            e.Handled = !isValid;
        }
        
        /// <summary>
        /// Trims string cell values after validation. Header events carry negative indexes and are
        /// ignored. A non-string value makes the cast throw, and the empty catch swallows it, so
        /// such cells are left as they are.
        /// </summary>
        private static void dgv_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                // it's a header
            }
            else
            {
                // it's a cell in the dgv, clean up its contents
                try
                {
                    string value = (string)dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    if (null == value)
                        return;
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value.Trim();
                }
                catch { }
            }
        }

        /// <summary>
        /// Fills a new FiledFareSegment from tokens in the order FB-, S, BG-, NB-, NA-, where index
        /// selects the field each token feeds. Each search runs over the full text, and the two
        /// appended spaces make sure the last value still ends in a space. When the S value is not
        /// an integer the out parameter becomes null and the method returns early; for example "S12
        /// " gives SegmentNumber 12.
        /// </summary>
        private static void ParseSegmentData(ref FiledFareSegment ffSegment, string text)
        {
            text += "  ";
            ffSegment = new FiledFareSegment();

            string[] strArray = { "FB-", "S", "BG-", "NB-", "NA-" };
            int index = 0;

            foreach (string token in strArray)
            {
                int startIndex = text.IndexOf(token);

                if (-1 < startIndex)
                {
                    int endIndex = 0;
                    string outValue = string.Empty;

                    outValue = text.Substring(startIndex);
                    endIndex = outValue.IndexOf(' ');

                    if (0 < endIndex)
                    {
                        outValue = outValue.Substring(token.Length, endIndex - 1).Trim();

                        switch (index)
                        {
                            case 0:
                                // If the fare-basis value still holds a following BG- token, only
                                // the part before it is kept as the fare basis.
                                int bgIndex = outValue.IndexOf("BG-");
                                if (bgIndex > -1)
                                {
                                    ffSegment.FareBasis = outValue.Substring(0, bgIndex);
                                }
                                else
                                {
                                    ffSegment.FareBasis = outValue;
                                }
                                break;
                            case 1:

                                // Check if this variable is a valid segment number.
                                if (int.TryParse(outValue, out startIndex))
                                    ffSegment.SegmentNumber = startIndex;
                                else // If segment number is not valid return.
                                {ffSegment = null;return;}

                                break;
                            case 2:

                                ffSegment.Baggage = outValue;

                                break;
                            case 3:

                                ffSegment.NVB = outValue;

                                break;
                            case 4:

                                ffSegment.NVA = outValue;

                                break;
                        }
                    }
                }

                index++;
            }
        }

        /// <summary>
        /// Shows the dialog with the command "*SI" first and then "MD" for each further page,
        /// collecting every response line on ErsatzStack. The loop stops when the last line is
        /// "&lt;SOM/&gt;"; it asks for another page when the last line is ")&lt;SOM/&gt;", and any
        /// other last line, a cancelled dialog or an empty collection returns null. Otherwise the
        /// result maps ticket number to coupon number to segment number.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetCouponToSegmentMap(bool showCommands)
        {
            Dictionary<string, Dictionary<string, string>> couponSegmentMap = new Dictionary<string, Dictionary<string, string>>();
            Stack<string>ErsatzStack = new Stack<string>();

            TestForm testForm = new TestForm(showCommands);
            testForm.commands = null;
            while (true)
            {
                // commands starts as null so the first pass sends "*SI"; every later pass sends
                // "MD".
                if (null == testForm.commands) testForm.commands = new List<string> { "*SI" };
                else testForm.commands = new List<string> { "MD" };
                if (DialogResult.OK != testForm.ShowDialog(false)) { testForm.Dispose(); return null; }
                // CR and LF are stripped, then the text is split on the <CARRIAGE_RETURN/> marker,
                // so each pushed item is one display line. Pages accumulate in order, so the
                // newest line is always on top.
                foreach ( string line in testForm.response.Replace("\r", "").Replace("\n", "").Split(new string[]{"<CARRIAGE_RETURN/>"}, StringSplitOptions.None) )
                    ErsatzStack.Push(line);
                // The response is cleared so text from this page cannot be read again after the
                // next dialog round.
                testForm.response = string.Empty;
                // Popping removes the marker line, so it is never parsed as data; an empty stack
                // yields null, which matches neither marker and ends the method with null.
                string nextLine = ErsatzStack.Count == 0 ? null : ErsatzStack.Pop();
                if ( ")<SOM/>" == nextLine ) continue;
                if ( "<SOM/>" == nextLine ) break;
                testForm.Dispose();
                return null;
            }
            testForm.Dispose();
            if ( 0 == ErsatzStack.Count ) return null;

            // A coupon line has "P", a space, one digit and "." somewhere, and ends with a space,
            // the digit string of the ticket number, "C", a single coupon digit and optional
            // spaces. A segment line starts with "S", optional spaces, the segment number and ".".
            Regex ticketRegEx = new Regex(@"^.*P [0-9]\..* (?<TicketNumber>[0-9]+)C(?<CouponNumber>[0-9]) *$");
            Regex segmentRegEx = new Regex(@"^S *(?<SegmentNumber>[0-9]+)\..*$");
            Stack<Dictionary<string, string>> couponStack = new Stack<Dictionary<string, string>>();
            // Lines are popped from the bottom of the display upward, so coupon lines listed under
            // a segment line are collected before that segment line is reached.
            while (ErsatzStack.Count > 0)
            {
                string line = ErsatzStack.Pop();
                Match ticketMatch = ticketRegEx.Match(line);
                if (ticketMatch.Success)
                {
                    string ticketNumber = ticketMatch.Groups["TicketNumber"].Value.Trim();
                    string couponNumber = ticketMatch.Groups["CouponNumber"].Value.Trim();
                    // Each pending coupon is a one-pair dictionary holding ticket number and
                    // coupon number, kept until the segment line above it appears.
                    couponStack.Push(new Dictionary<string, string> { { ticketNumber, couponNumber } });
                    continue;
                }
                Match segmentMatch = segmentRegEx.Match(line);
                if (segmentMatch.Success)
                {
                    if (0 == couponStack.Count)
                    {
                        continue; // shouldn't happen
                    }
                    string segmentNumber = segmentMatch.Groups["SegmentNumber"].Value.Trim();
                    // All pending coupons take this segment number. For display lines "S 2. ..."
                    // followed by "... P 1. ... 123456C1", the coupon is popped first and then
                    // mapped as map["123456"]["1"] = "2". A coupon seen again keeps its first
                    // mapping.
                    while (couponStack.Count > 0)
                    {
                        Dictionary<string, string> entry = couponStack.Pop();
                        foreach (KeyValuePair<string, string> pair in entry)
                        {
                            string ticketNumber = pair.Key;
                            string couponNumber = pair.Value;
                            if (!couponSegmentMap.ContainsKey(ticketNumber))
                                couponSegmentMap.Add(ticketNumber, new Dictionary<string, string> { { couponNumber, segmentNumber } });
                            else
                            {
                                if (!couponSegmentMap[ticketNumber].ContainsKey(couponNumber))
                                    couponSegmentMap[ticketNumber].Add(couponNumber, segmentNumber);
                            }
                        }
                    }
                    continue;
                }
                else
                {
                    // Any line that is neither a coupon line nor a segment line drops the pending
                    // coupons, so only coupon lines directly beneath a segment line, with no other
                    // line in between, are mapped.
                    couponStack.Clear();
                    continue;
                }
            
            }

            return couponSegmentMap;

        }

        #region "fareRequote 20141024"
        /// <summary>
        /// The constructor scans the FIF once for an XT tax whose amount text is longer than 6
        /// characters, and also notes the first tax slot with an empty code or amount. Qualifies,
        /// Code and Amount report the result, and Apply checks the overflow amount against its
        /// limits.
        /// </summary>
        public class TmuFexPdTaxesMaskWorkaround
        {
            /// <summary>
            /// Workaround for the problem of not being able to issue taxes with an amount that does not fit
            /// the masking format of the amount field, which limits it to 6 characters.
            /// </summary>
            private FIF _fif;
            /// <summary>
            /// Absolute code position of the overflowing XT tax, or -1 while none has been found;
            /// Code, Amount and Qualifies all read it.
            /// </summary>
            private int _positionOverflowCode = -1;
            /// <summary>
            /// Holds at most one position, the code field of the first tax pair that has an empty
            /// field, because a value is added only while the list is empty.
            /// </summary>
            private List<int> _emptyFields = new List<int>();
            /// <summary>
            /// Code fields sit at even positions 10 to 24, each with its amount just before it.
            /// Example: pairs 9/10 and 11/12 are filled and 12 holds "XT" with "12345.67", which is
            /// 8 characters, so the overflow position is 12; pair 13/14 is empty, so 14 is recorded
            /// and the scan ends there.
            /// </summary>
            public TmuFexPdTaxesMaskWorkaround(FIF fif)
            {
                _fif = fif;

                // Look for the overflow code among the tax fields
                for (int i = 10; i <= 24; i += 2) // absolute field positions are 1-based
                {
                    int codePos = i;
                    int amountPos = i - 1;

                    // The pair is read only when both fields are filled, and the first overflowing
                    // XT is kept. Otherwise the position is treated as empty, only the first such
                    // code position is kept, and the scan stops once an overflow code has already
                    // been recorded.
                    if (!_fif.IsEmpty(codePos) && !_fif.IsEmpty(amountPos))
                    {
                        string taxAmount = _fif.GetValue(amountPos);
                        string taxCode = _fif.GetValue(codePos);

                        // The code comparison ignores case, but the length test counts every
                        // character of the amount text, including a decimal point or spaces.
                        if (-1 == _positionOverflowCode && "XT" == taxCode.ToUpper() && taxAmount.Length > 6)
                            _positionOverflowCode = codePos;
                    }
                    else
                    {
                        if (0 == _emptyFields.Count)
                            _emptyFields.Add(codePos);

                        if (-1 != _positionOverflowCode)
                            return;
                    }
                }
            }
            /// <summary>
            /// Does nothing when no overflow was found, or when no empty tax pair was recorded.
            /// Otherwise it throws TmuFexPdTaxesMaskWorkaroundException when the overflow amount is
            /// not a number in the current culture, or when its whole-number part exceeds 198:
            /// "250.50" truncates to 250 and throws, while "150.25" passes.
            /// </summary>
            public void Apply()
            {
                // The body runs only when an overflow code was found.
                if(-1 != _positionOverflowCode)
                {
                    int amountPos = _positionOverflowCode - 1;
                    string overflowCode = _fif.GetValue(_positionOverflowCode);
                    string overflowAmount = _fif.GetValue(amountPos);

                    if(_emptyFields.Count > 0)
                    {
                        // We don't know what taxes PD just filled into the fif so 
                        // we just assume that it filled things up consecutively 
                        // without any gaps and start our overflow accounting at the 
                        // first unused field.

                        int firstEmptyField = _emptyFields[0];
                        int firstEmptyAmount = firstEmptyField - 1;

                        double amount = 0;

                        // Hosts should generally return us a number they can handle,
                        // so this error most probably will never happen.
                        if(!double.TryParse(overflowAmount, out amount))
                            throw new TmuFexPdTaxesMaskWorkaroundException("the amount is not a valid number");

                        // Math.Truncate drops the fraction toward zero, so 198.99 gives 198 and
                        // passes the limit check; remainder keeps the fractional part, 0.99 in
                        // that case.
                        double amount_truncated = Math.Truncate(amount);
                        double remainder = amount - amount_truncated;

                        if(amount_truncated > 198)
                            throw new TmuFexPdTaxesMaskWorkaroundException("the amount is too big, maximum value of 198 allowed");
                    }
                }
            }
            /// <summary>
            /// Only meaningful when Qualifies is true; otherwise it reads position -1 from the FIF.
            /// </summary>
            public string Code
            {
                get
                {
                    return _fif.GetValue(_positionOverflowCode);
                }
            }
            /// <summary>
            /// The amount field sits one position before the code field, so an overflow code at 12
            /// reads its amount from 11.
            /// </summary>
            public string Amount
            {
                get
                {
                    return _fif.GetValue(_positionOverflowCode - 1);
                }
            }
            /// <summary>
            /// Checks whether the fif qualifies for the taxes overflow workaround.
            /// </summary>
            public bool Qualifies
            {
                get
                {
                    // True exactly when the constructor recorded an overflowing XT position.
                    return -1 == _positionOverflowCode ? false : true;
                }
            }
        }
        /// <summary>
        /// Thrown only by Apply, so callers can tell a failed check of the overflow amount apart
        /// from other exceptions.
        /// </summary>
        public class TmuFexPdTaxesMaskWorkaroundException : System.Exception
        {
            public TmuFexPdTaxesMaskWorkaroundException(string message) : base(message) { }
        }
        #endregion

    }
}
