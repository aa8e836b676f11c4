/*
 * Gives the rest of the program one static way to reach the reservation host through ViewpointSrv.
 * Terminal entries are sent as text, and their tagged pages are joined and split into lines, with
 * MD fetching each further page until the last one. XML transactions are built as strings with
 * escaped attributes and submitted, and the replies are read into the PNR, ETicket, TicketRecord,
 * FiledFare and StoredFareData models. GetCurrentPnr keeps the last booking it read in a static
 * field. Stored fares take two calls: GetStoredFares fetches the XML, then ParseStoredFare reads
 * it for one passenger and segment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using HostInterface.Transactions.DocProdFareRequote_1_0;
using Viewpoint;

namespace Fenvato.GDTools
{
    /// <summary>
    /// The reservation host as the agent's Viewpoint reaches it: terminal entries, whose answers
    /// come as tagged text, and XML transactions for the booking, tickets and fares.
    /// </summary>
    public static class Host
    {
        /// <summary>
        /// Tag that separates the lines of a terminal answer; MakeTerminalEntry drops the real \r
        /// and \n characters first, so only these tags mark line ends.
        /// </summary>
        private const string CarriageReturn = "<CARRIAGE_RETURN/>";
        /// <summary>
        /// Closing tag of a page that has more to come; it also ends with EndOfMessage, so it has
        /// to be tested first.
        /// </summary>
        private const string MoreFollows = ")<SOM/>";
        /// <summary>
        /// Closing tag of the answer's last page.
        /// </summary>
        private const string EndOfMessage = "<SOM/>";

        /// <summary>
        /// Booking cache shared by every caller of GetCurrentPnr; being static, it holds one
        /// booking for the whole process and is replaced only by a retrieve that completes.
        /// </summary>
        private static PNR lastPnr = null;

        #region Terminal entries

        /// <summary>
        /// Sends one entry and gives the host's tagged answer as it comes: one page, ending with
        /// ")&lt;SOM/&gt;" when more follows with MD.
        /// </summary>
        public static string SendTerminalEntry(string entry)
        {
            // A new ViewpointSrv is created for each entry, including each MD that
            // MakeTerminalEntry sends.
            return new ViewpointSrv().SendTerminalEntry(entry);
        }

        /// <summary>
        /// Sends an entry and gives every line of the answer, all pages, each ending in "\r".
        /// </summary>
        public static List<string> MakeTerminalEntry(string entry)
        {
            List<string> lines = new List<string>();
            string page = SendTerminalEntry(entry);
            while (true)
            {
                // The more-follows test comes before the end-of-message test because ")<SOM/>"
                // also ends with "<SOM/>"; the other way round, the ")" would stay on the last
                // line and no MD would be sent.
                bool more = page.EndsWith(MoreFollows);
                if (more)
                    page = page.Substring(0, page.Length - MoreFollows.Length);
                else if (page.EndsWith(EndOfMessage))
                    page = page.Substring(0, page.Length - EndOfMessage.Length);
                // Example: "A<CARRIAGE_RETURN/>B<CARRIAGE_RETURN/>" splits into "A", "B" and "",
                // the empty last piece is dropped, and the result gets "A\r" and "B\r"; empty
                // pieces between tags are kept as blank lines.
                string[] pageLines = page.Replace("\r", "").Replace("\n", "").Split(new string[] { CarriageReturn }, StringSplitOptions.None);
                for (int i = 0; i < pageLines.Length; i++)
                    if (i < pageLines.Length - 1 || "" != pageLines[i])
                        lines.Add(pageLines[i] + "\r");
                if (!more)
                    return lines;
                // The loop ends only on a page without the more-follows tag.
                page = SendTerminalEntry("MD");
            }
        }

        /// <summary>
        /// Gives the same lines as MakeTerminalEntry; the ticket display methods below go through
        /// it.
        /// </summary>
        public static List<string> GetRawTEData(string entry)
        {
            return MakeTerminalEntry(entry);
        }

        /// <summary>
        /// The ticket display of the open booking (*HTE).
        /// </summary>
        public static List<string> GetRawTicketHTEData()
        {
            return GetRawTEData("*HTE");
        }

        /// <summary>
        /// The display of one ticket by its number (*TE/number), or the booking's with null.
        /// </summary>
        public static List<string> GetRawTicketHTEData(string ticketNumber)
        {
            // Spaces are removed and the number is left-padded with zeros to 13 characters, e.g.
            // "12345 67890" becomes "0001234567890"; longer numbers pass unchanged.
            return null == ticketNumber ? GetRawTicketHTEData() : GetRawTEData("*TE/" + ticketNumber.Replace(" ", "").PadLeft(13, '0'));
        }

        /// <summary>
        /// Ends the transaction of the open booking; throws with the host's message when the host
        /// refuses.
        /// </summary>
        public static void EndTransactPnr(EndTransactType endTransactType, string receivedFrom)
        {
            // The received-from entry is sent first, and its answer is not looked at.
            MakeTerminalEntry("R." + receivedFrom);
            // All lines of E's answer are joined and their \r turned into spaces, e.g. "OK\r" and
            // "SEE X\r" give "OK SEE X"; anything not starting with OK, an empty answer included,
            // is thrown as the message.
            string answer = string.Concat(MakeTerminalEntry("E")).Replace("\r", " ").Trim();
            if (!answer.StartsWith("OK"))
                throw new Exception(answer);
        }

        #endregion

        #region XML transactions

        private static XmlElement Submit(string request)
        {
            // LoadXml throws XmlException when the reply is not well-formed XML, so callers get
            // that exception rather than a null.
            XmlDocument answer = new XmlDocument();
            answer.LoadXml(new ViewpointSrv().SubmitXml(request));
            // Callers read this root element, whose name tells an error reply from a result, e.g.
            // Error or ETicket.
            return answer.DocumentElement;
        }

        private static string Attribute(string name, string value)
        {
            // Builds ' name="value"' with a leading space, so attributes can follow the element
            // name directly; null becomes an empty value and XML special characters are escaped,
            // e.g. A&B gives Number="A&amp;B".
            return " " + name + "=\"" + System.Security.SecurityElement.Escape(value ?? "") + "\"";
        }

        /// <summary>
        /// The open booking: retrieved afresh with refresh, else the one last retrieved when there
        /// is one. Throws with the host's message when no booking is open.
        /// </summary>
        public static PNR GetCurrentPnr(bool refresh)
        {
            // Without refresh, a cached booking is returned even if the host's booking has changed
            // since; with no cache yet, the booking is retrieved as with refresh.
            if (!refresh && null != lastPnr)
                return lastPnr;
            XmlElement booking = Submit("<PNRRetrieve />");
            // An Error root throws before the cache is touched.
            if ("Error" == booking.Name)
                throw new Exception(booking.InnerText);

            PNR pnr = new PNR();
            pnr.RecordLocator = booking.GetAttribute("RecordLocator");
            pnr.Passengers = new List<Passenger>();
            List<string> surnames = new List<string>();
            foreach (XmlElement element in booking.SelectNodes("Passenger"))
            {
                Passenger passenger = new Passenger();
                passenger.LastName = element.GetAttribute("Last");
                passenger.FirstName = element.GetAttribute("First");
                passenger.PassengerType = element.GetAttribute("Type");
                passenger.AbsoluteNameNumber = pnr.Passengers.Count + 1;
                if (!surnames.Contains(passenger.LastName))
                    surnames.Add(passenger.LastName);
                // Numbering example: passengers SMITH, JONES, SMITH get absolute numbers 1, 2, 3,
                // last-name numbers 1, 2, 1 (order of the surname's first appearance) and
                // first-name numbers 1, 1, 2 (earlier passengers with the same exact surname, plus
                // one).
                passenger.LastNameNumber = surnames.IndexOf(passenger.LastName) + 1;
                passenger.FirstNameNumber = pnr.Passengers.FindAll(p => p.LastName == passenger.LastName).Count + 1;
                pnr.Passengers.Add(passenger);
            }
            pnr.Segments = new List<Segment>();
            foreach (XmlElement element in booking.SelectNodes("Segment"))
            {
                // Every Segment element becomes an AirSegment numbered by its position from 1; the
                // fare loop below looks segments up by this numbering.
                AirSegment segment = new AirSegment();
                segment.SegmentNumber = pnr.Segments.Count + 1;
                segment.Vendor = element.GetAttribute("Carrier");
                segment.FlightNumber = element.GetAttribute("Flight");
                segment.BookingClass = element.GetAttribute("Class");
                segment.StartAirport = element.GetAttribute("From");
                segment.EndAirport = element.GetAttribute("To");
                // ParseExact throws FormatException unless Date is exactly yyyy-MM-dd, and that
                // aborts the whole retrieve.
                segment.StartDate = DateTime.ParseExact(element.GetAttribute("Date"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                segment.StartTimeString = element.GetAttribute("Time");
                pnr.Segments.Add(segment);
            }
            pnr.FiledFares = new List<FiledFare>();
            foreach (XmlElement element in booking.SelectNodes("Fare"))
            {
                FiledFare fare = new FiledFare();
                // int.Parse throws when Number is missing, because GetAttribute then gives an
                // empty string.
                fare.FareNumber = int.Parse(element.GetAttribute("Number"));
                fare.BaseFare = element.GetAttribute("BaseFare");
                fare.BaseFareCurrency = element.GetAttribute("Currency");
                fare.EquivFareAmount = element.GetAttribute("Equiv");
                fare.EquivFareCurrency = element.GetAttribute("EquivCurrency");
                fare.TotalFareAmount = element.GetAttribute("Total");
                fare.AssociatedSegments = new Hashtable();
                // Segments is a space-separated list of segment numbers, e.g. "1 3" maps keys 1
                // and 3 to Segments[0] and Segments[2]; a number beyond the parsed segments
                // throws, and a repeated one makes Hashtable.Add throw. Passengers below work the
                // same way.
                foreach (string number in element.GetAttribute("Segments").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    fare.AssociatedSegments.Add(int.Parse(number), pnr.Segments[int.Parse(number) - 1]);
                fare.AssociatedPassengers = new Hashtable();
                foreach (string number in element.GetAttribute("Passengers").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    fare.AssociatedPassengers.Add(int.Parse(number), pnr.Passengers[int.Parse(number) - 1]);
                fare.Taxes = new Hashtable();
                fare.ExemptedTaxesCodes = new List<string>();
                foreach (XmlElement tax in element.SelectNodes("Tax"))
                {
                    // The indexer lets a repeated tax code overwrite the earlier amount, while
                    // ExemptedTaxesCodes gets one entry per exempt element, so a code can appear
                    // there twice.
                    fare.Taxes[tax.GetAttribute("Code")] = tax.GetAttribute("Amount");
                    if ("true" == tax.GetAttribute("Exempt"))
                        fare.ExemptedTaxesCodes.Add(tax.GetAttribute("Code"));
                }
                pnr.FiledFares.Add(fare);
            }
            // The cache is set only after the whole booking parsed, so an exception anywhere above
            // leaves the previous booking cached.
            lastPnr = pnr;
            return pnr;
        }

        /// <summary>
        /// The electronic ticket with this number (any document of a conjunction range gives the
        /// whole ticket), or null when the host has none.
        /// </summary>
        public static ETicket GetETicket(string ticketNumber)
        {
            // Numbers that went through a long lose the airline code's leading zeros.
            XmlElement answer = Submit("<ETicketRetrieve" + Attribute("Number", ticketNumber.Replace(" ", "").PadLeft(13, '0')) + " />");
            // Any other root, such as an error reply, gives null rather than an exception.
            if ("ETicket" != answer.Name)
                return null;
            ETicket ticket = new ETicket();
            ticket.TicketNumber = answer.GetAttribute("Number");
            ticket.PlatingCarrier = answer.GetAttribute("Plating");
            ticket.Coupons = new List<ETicketCoupon>();
            foreach (XmlElement element in answer.SelectNodes("Coupon"))
            {
                ETicketCoupon coupon = new ETicketCoupon();
                // Document names the document the coupon belongs to, which is how coupons of a
                // conjunction range are told apart, since their numbers restart at 1 per document.
                coupon.TicketNumber = element.GetAttribute("Document");
                coupon.CouponNumber = int.Parse(element.GetAttribute("Number"));
                coupon.CouponStatus = element.GetAttribute("Status");
                coupon.Vendor = element.GetAttribute("Carrier");
                coupon.FlightNumber = element.GetAttribute("Flight");
                coupon.BookingClass = element.GetAttribute("Class");
                // Date goes from yyyy-MM-dd to a two-digit day and an upper-case English month
                // abbreviation, the ddMMM form Utilities.GetFutureDateTime reads; the year is
                // dropped.
                coupon.StartDateString = DateTime.ParseExact(element.GetAttribute("Date"), "yyyy-MM-dd", CultureInfo.InvariantCulture).ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper();
                coupon.StartAirport = element.GetAttribute("From");
                coupon.EndAirport = element.GetAttribute("To");
                coupon.StartTimeString = element.GetAttribute("Time");
                coupon.FlightStatus = element.GetAttribute("FlightStatus");
                ticket.Coupons.Add(coupon);
            }
            return ticket;
        }

        /// <summary>
        /// Only each record's FirstTicketNumber is read; a reply without TicketRecord children, an
        /// error reply included, gives an empty list.
        /// </summary>
        public static List<TicketRecord> GetTicketRecords()
        {
            List<TicketRecord> records = new List<TicketRecord>();
            foreach (XmlElement element in Submit("<TicketRecordsRetrieve />").SelectNodes("TicketRecord"))
            {
                TicketRecord record = new TicketRecord();
                record.FirstTicketNumber = element.GetAttribute("FirstTicketNumber");
                records.Add(record);
            }
            return records;
        }

        /// <summary>
        /// The stored fare with this number as the host keeps it, for the booking with this record
        /// locator, or for the open one with null.
        /// </summary>
        public static XmlDocument GetStoredFares(string recordLocator, string displayType, string fareNumber)
        {
            XmlDocument storedFare = new XmlDocument();
            // The reply's root is imported into a fresh document so it can stand alone as
            // StoredFareData.xmlDoc; a null record locator, display type or fare number is sent as
            // an empty attribute value.
            storedFare.AppendChild(storedFare.ImportNode(Submit("<StoredFareRetrieve" + Attribute("RecordLocator", recordLocator) + Attribute("Type", displayType) + Attribute("FareNumber", fareNumber) + " />"), true));
            return storedFare;
        }

        private static int DecimalPositions(string amount)
        {
            // Counts digits after the last dot: "125.50" gives 2, while "125" and an empty
            // attribute give 0.
            int dot = amount.LastIndexOf('.');
            return dot < 0 ? 0 : amount.Length - dot - 1;
        }

        private static StoredFareData.Tax NewTax(XmlElement element, string codeAttribute)
        {
            // codeAttribute picks the attribute that becomes Code: "Code" for taxes, "Airport" for
            // ZP parts.
            StoredFareData.Tax tax = new StoredFareData.Tax();
            tax.Code = element.GetAttribute(codeAttribute);
            tax.Amount = element.GetAttribute("Amount");
            return tax;
        }

        /// <summary>
        /// Reads the stored fare in storedFareData.xmlDoc for its passenger and segment. False when
        /// the stored fare does not cover both.
        /// </summary>
        public static bool ParseStoredFare(ref StoredFareData storedFareData, Passenger passenger)
        {
            // An unset xmlDoc gives false, as does a reply whose root is not Fare, such as an
            // error.
            XmlElement fare = null == storedFareData.xmlDoc ? null : storedFareData.xmlDoc.DocumentElement;
            if (null == fare || "Fare" != fare.Name)
                return false;
            // Passengers is split on single spaces and matched as whole text, e.g. "1 12" covers
            // passengers 1 and 12 but not 2.
            if (!new List<string>(fare.GetAttribute("Passengers").Split(' ')).Contains(storedFareData.paxAbsoluteNumber.ToString()))
                return false;
            // The requested segment's FareBasis is found by its Segment attribute equal to
            // segNumber; without one, the fare does not cover that segment.
            XmlElement segmentBasis = (XmlElement)fare.SelectSingleNode("FareBasis[@Segment='" + storedFareData.segNumber + "']");
            if (null == segmentBasis)
                return false;

            // Every segment's FareBasis fills the per-segment tables, keyed by its Segment text;
            // the tables are added to rather than cleared, so keys from an earlier call on the
            // same object stay unless this fare has the same position.
            foreach (XmlElement basis in fare.SelectNodes("FareBasis"))
            {
                string position = basis.GetAttribute("Segment");
                storedFareData.NoStopOverAtOffPoint[position] = "true" == basis.GetAttribute("NoStopOver");
                storedFareData.NotValidBeforeDt[position] = basis.GetAttribute("NVB");
                storedFareData.NotValidAfterDt[position] = basis.GetAttribute("NVA");
                storedFareData.tkDesignatorPerSegment[position] = basis.GetAttribute("Designator");
            }
            // Fare basis, designator and baggage come from the requested segment only, while the
            // amounts below belong to the whole fare.
            storedFareData.fareBasis = segmentBasis.GetAttribute("Code");
            storedFareData.TkDesignator = segmentBasis.GetAttribute("Designator");
            storedFareData.bagInfo = segmentBasis.GetAttribute("Baggage");
            storedFareData.fareCurrency = fare.GetAttribute("Currency");
            storedFareData.baseFareCurrency = fare.GetAttribute("Currency");
            storedFareData.baseFareAmount = fare.GetAttribute("BaseFare");
            storedFareData.baseFareAmountDecPos = DecimalPositions(storedFareData.baseFareAmount);
            storedFareData.totalFareAmount = fare.GetAttribute("Total");
            storedFareData.totalFareAmountDecPos = DecimalPositions(storedFareData.totalFareAmount);
            storedFareData.equivCurrency = fare.GetAttribute("EquivCurrency");
            storedFareData.equivBaseFareAmount = fare.GetAttribute("Equiv");
            storedFareData.endorsementText = fare.GetAttribute("Endorsement");
            storedFareData.fareConstructionText = fare.GetAttribute("FareConstruction");
            // The passenger type comes from the passenger argument, not from the stored fare.
            storedFareData.paxFareTypeDescription = passenger.PassengerType;
            storedFareData.PlatingCarrier = fare.GetAttribute("Plating");
            storedFareData.TourCode = fare.GetAttribute("TourCode");
            storedFareData.FareConstructIndBulkTour = fare.GetAttribute("BulkTour");
            storedFareData.FareConstructIndInclusiveTour = fare.GetAttribute("InclusiveTour");
            storedFareData.CommissionAmt = fare.GetAttribute("CommissionAmt");
            storedFareData.CommissionPercent = fare.GetAttribute("CommissionPercent");
            storedFareData.NettFare_Amt = fare.GetAttribute("NettFareAmt");
            storedFareData.NettFare_ValueInd = fare.GetAttribute("NettFareCurrency");
            storedFareData.ValueCode_Amt = fare.GetAttribute("ValueCodeAmt");
            storedFareData.ValueCode_ValueInd = fare.GetAttribute("ValueCodeInd");
            storedFareData.AccountingInfo = fare.GetAttribute("AccountingInfo");

            // The tax lists are replaced on each call, unlike the per-segment tables; a tax with
            // Exempt="true" goes to ExemptedTaxes only.
            storedFareData.Taxes = new List<StoredFareData.Tax>();
            storedFareData.ExemptedTaxes = new List<StoredFareData.Tax>();
            foreach (XmlElement tax in fare.SelectNodes("Tax"))
                ("true" == tax.GetAttribute("Exempt") ? storedFareData.ExemptedTaxes : storedFareData.Taxes).Add(NewTax(tax, "Code"));
            storedFareData.PFCs = new List<StoredFareData.PFC>();
            foreach (XmlElement element in fare.SelectNodes("PFC"))
            {
                StoredFareData.PFC pfc = new StoredFareData.PFC();
                pfc.Airport = element.GetAttribute("Airport");
                pfc.Amount = element.GetAttribute("Amount");
                pfc.Currency = element.GetAttribute("Currency");
                storedFareData.PFCs.Add(pfc);
            }
            // ZP parts use Airport as their code; the currency is the last element's and DecPos
            // the largest of all amounts, e.g. "4.5" and "3.00" give 2; with no ZP, DecPos is 0
            // and the currency keeps its earlier value.
            storedFareData.ZP_Breakdown = new List<StoredFareData.Tax>();
            storedFareData.ZP_Breakdown_DecPos = 0;
            foreach (XmlElement element in fare.SelectNodes("ZP"))
            {
                storedFareData.ZP_Breakdown.Add(NewTax(element, "Airport"));
                storedFareData.ZP_Breakdown_Currency = element.GetAttribute("Currency");
                storedFareData.ZP_Breakdown_DecPos = Math.Max(storedFareData.ZP_Breakdown_DecPos, DecimalPositions(element.GetAttribute("Amount")));
            }
            return true;
        }

        /// <summary>
        /// The fare bases the host holds for a city pair and carrier, code to amount; private fares
        /// only when asked for.
        /// </summary>
        public static Hashtable GetFareBasisList(string startAirport, string endAirport, DateTime startDate, DateTime endDate, string vendorCode, bool includePrivateFares)
        {
            Hashtable fareBases = new Hashtable();
            // Dates are sent as yyyyMMdd, and includePrivateFares as "true" or "false".
            XmlElement answer = Submit("<FareBasisListRetrieve" + Attribute("From", startAirport) + Attribute("To", endAirport) + Attribute("Start", startDate.ToString("yyyyMMdd")) +
                Attribute("End", endDate.ToString("yyyyMMdd")) + Attribute("Carrier", vendorCode) + Attribute("Private", includePrivateFares ? "true" : "false") + " />");
            foreach (XmlElement element in answer.SelectNodes("FareBasis"))
                fareBases[element.GetAttribute("Code")] = element.GetAttribute("Amount");
            return fareBases;
        }

        /// <summary>
        /// Stores a manual fare from its request XML; false with the host's error when refused.
        /// </summary>
        public static bool StoreManualFare(string request, out string error)
        {
            XmlElement answer = Submit(request);
            // Success means the root has an OK child; otherwise error is the root's whole text,
            // which can be empty, so only the return value reliably tells success.
            error = null == answer.SelectSingleNode("OK") ? answer.InnerText : null;
            return null == error;
        }

        /// <summary>
        /// Sends the body of a DocProdFareRequote_1_0 request (its UpdateModifiersMods) and reads
        /// the response: false with the host's error text unless it answers DPOK.
        /// </summary>
        public static bool StoreManualFareTicketModifiers(string requestBody, out string error)
        {
            // requestBody is wrapped in the DocProdFareRequote_1_0 root, and the reply's XML is
            // read by the transaction library's Response type.
            Response response = new Response(Submit("<DocProdFareRequote_1_0>" + requestBody + "</DocProdFareRequote_1_0>").OuterXml);
            // Only the presence of DPOK decides success; otherwise error holds ErrText's value.
            error = response.UpdateModifiers.DPOK.IsExisting ? null : response.UpdateModifiers.ErrText.Text.GetValue();
            return null == error;
        }

        #endregion
    }
}
