// Stand-in for Viewpoint, the agent's terminal program, and the reservation host behind it.
// Neither can be had here. This library takes the place of Viewpoint's interop assembly: class
// ViewpointSrv gives the host code (GetHost), answers terminal entries with the host's tagged text,
// and answers the XML transactions Fenvato.GDTools sends. Every answer is computed from the bookings
// in Bookings.xml beside this assembly; what an entry changes is kept in memory for the run.
// Settings: VIEWPOINT_BOOKING (or appSettings "ViewpointBooking") names the booking open at start,
// the first one by default; VIEWPOINT_HOST (or "ViewpointHost") the host code, "1G" by default.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Viewpoint
{
    public class ViewpointSrv
    {
        const string CR = "<CARRIAGE_RETURN/>";
        const int PageLines = 8;

        static XmlDocument data;
        static XmlElement booking;
        static List<string> pendingLines = new List<string>();
        static readonly object sync = new object();

        public ViewpointSrv()
        {
            lock (sync)
                if (null == data)
                    Restart();
        }

        /// <summary>
        /// Starts the host afresh: the bookings are read again from the data file and the booking
        /// named in the settings is opened.
        /// </summary>
        public static void Restart()
        {
            lock (sync)
            {
                data = new XmlDocument();
                data.Load(Path.Combine(Path.GetDirectoryName(typeof(ViewpointSrv).Assembly.Location), "Bookings.xml"));
                foreach (XmlElement dated in data.SelectNodes("//*[@Day]"))
                    dated.SetAttribute("Date", DateTime.Today.AddDays(int.Parse(dated.GetAttribute("Day"))).ToString("yyyy-MM-dd"));
                string open = Setting("VIEWPOINT_BOOKING", "ViewpointBooking", null);
                booking = (XmlElement)(null != open ? data.SelectSingleNode("/Bookings/Booking[@RecordLocator='" + open + "']") : data.SelectSingleNode("/Bookings/Booking"));
                pendingLines.Clear();
            }
        }

        static string Setting(string variable, string key, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(variable);
            if (string.IsNullOrEmpty(value))
                value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        /// <summary>
        /// The reservation host the agent works on: "1G" or "1V".
        /// </summary>
        public string GetHost
        {
            get { return Setting("VIEWPOINT_HOST", "ViewpointHost", "1G"); }
        }

        /// <summary>
        /// Sends a terminal entry and gives the host's answer: lines separated by
        /// &lt;CARRIAGE_RETURN/&gt;, ended by &lt;SOM/&gt;, or by ")&lt;SOM/&gt;" when more
        /// follows with MD.
        /// </summary>
        public string SendTerminalEntry(string entry)
        {
            lock (sync)
            {
                entry = entry.Trim().ToUpper();
                if ("MD" == entry)
                    return NextPage();
                pendingLines = Answer(entry);
                return NextPage();
            }
        }

        static string NextPage()
        {
            if (0 == pendingLines.Count)
                pendingLines.Add("NOTHING TO SCROLL");
            int count = Math.Min(PageLines, pendingLines.Count);
            StringBuilder page = new StringBuilder();
            foreach (string line in pendingLines.Take(count))
                page.Append(line + CR);
            pendingLines.RemoveRange(0, count);
            page.Append(pendingLines.Count > 0 ? ")<SOM/>" : "<SOM/>");
            return page.ToString();
        }

        #region Terminal entries

        static List<string> Answer(string entry)
        {
            Match m;
            if (null == booking && !entry.StartsWith("*"))
                return Lines("NO PNR PRESENT");
            if (entry.StartsWith("*TE") || "*HTE" == entry)
            {
                if ("true" == booking.GetAttribute("IgnoreFirst"))
                    return Lines("IGNORE AND RE-ENTER");
                return TicketEntry(entry);
            }
            if ("IR" == entry)
            {
                booking.RemoveAttribute("IgnoreFirst");
                return BookingDisplay();
            }
            if ("*SI" == entry)
                return SegmentDisplay();
            if ("*FF" == entry)
                return FiledFaresDisplay();
            if ((m = Regex.Match(entry, @"^TKRETS(\d+)/TN(IN)?(\d{13})/C(\d)(/NVB(\w+))?(/NVA(\w+))?$")).Success)
                return Revalidate(int.Parse(m.Groups[1].Value), m.Groups[3].Value, int.Parse(m.Groups[4].Value), m.Groups[6].Value, m.Groups[8].Value);
            if ((m = Regex.Match(entry, @"^SI\.(\w\w)\*OFLD\.(.*)$")).Success)
            {
                AddRemark("SI " + m.Groups[1].Value + " OFLD " + m.Groups[2].Value);
                return Lines("OFFLOAD REQUEST SENT TO " + m.Groups[1].Value);
            }
            if ((m = Regex.Match(entry, @"^TKV/TN(\d{13})$")).Success)
                return Void(m.Groups[1].Value);
            if ((m = Regex.Match(entry, @"^TKRF/TN(\d{13})(/C([\d.]+))?(/CXL)?$")).Success)
                return Refund(m.Groups[1].Value, m.Groups[3].Value, "" != m.Groups[4].Value);
            if ((m = Regex.Match(entry, @"^TKXF(/TN(\d{13}))?$")).Success)
                return ExchangeFormat(m.Groups[2].Value);
            if (entry.StartsWith(ExchangeHeader))
                return Exchange(entry);
            if ((m = Regex.Match(entry, @"^TKXP/(.+)$")).Success)
                return IssueExchange(m.Groups[1].Value);
            if ((m = Regex.Match(entry, @"^FX(\d+)$")).Success)
                return CancelFare(int.Parse(m.Groups[1].Value));
            if (entry.StartsWith("R."))
            {
                booking.SetAttribute("ReceivedFrom", entry.Substring(2));
                return Lines(" *");
            }
            if ("E" == entry)
                return EndTransact();
            if ((m = Regex.Match(entry, @"^\*([A-Z0-9]{6})$")).Success)
            {
                XmlElement found = (XmlElement)data.SelectSingleNode("/Bookings/Booking[@RecordLocator='" + m.Groups[1].Value + "']");
                if (null == found)
                    return Lines("NO PNR FOUND");
                booking = found;
                return BookingDisplay();
            }
            return Lines("INVALID FORMAT");
        }

        static List<string> Lines(params string[] lines)
        {
            return new List<string>(lines);
        }

        static List<string> TicketEntry(string entry)
        {
            List<XmlElement> tickets = booking.SelectNodes("Ticket").Cast<XmlElement>().ToList();
            if (entry.StartsWith("*TE/"))
            {
                XmlElement ticket = FindTicket(entry.Substring(4));
                return null == ticket ? Lines("TICKET NUMBER NOT FOUND") : TicketDisplay(ticket);
            }
            if ("*HTE" == entry)
            {
                if (0 == tickets.Count)
                    return Lines("TICKETING RECORD NOT FOUND");
                if (1 == tickets.Count)
                    return TicketDisplay(tickets[0]);
                List<string> list = Lines("ELECTRONIC TICKET LIST FOR " + booking.GetAttribute("RecordLocator"));
                for (int i = 0; i < tickets.Count; i++)
                    list.Add(">*TE" + (i + 1).ToString("000") + " " + PassengerName(tickets[i]).PadRight(16) + TicketNumber(tickets[i]));
                list.Add("END OF LIST");
                return list;
            }
            int position;
            if (!int.TryParse(entry.Substring(3).Trim(), out position) || position < 1 || position > tickets.Count)
                return Lines("UNABLE TO PROCESS ELECTRONIC TICKET DISPLAY");
            // A ticket the host holds no display for answers the message in its Refused attribute.
            string refused = tickets[position - 1].GetAttribute("Refused");
            return "" != refused ? Lines(refused) : TicketDisplay(tickets[position - 1]);
        }

        static XmlElement FindTicket(string number)
        {
            number = number.Replace(" ", "");
            XmlNode coupon = data.SelectSingleNode("/Bookings/Booking/Ticket/Coupon[@Document='" + number + "']");
            return null == coupon ? null : (XmlElement)coupon.ParentNode;
        }

        static string PassengerName(XmlElement ticket)
        {
            XmlElement passenger = (XmlElement)ticket.ParentNode.SelectNodes("Passenger")[int.Parse(ticket.GetAttribute("Passenger")) - 1];
            return passenger.GetAttribute("Last") + "/" + passenger.GetAttribute("First");
        }

        static string TicketNumber(XmlElement ticket)
        {
            string last = ticket.GetAttribute("Last");
            return ticket.GetAttribute("Number") + ("" != last ? "-" + last : "");
        }

        static XmlElement SegmentOf(XmlElement coupon)
        {
            return (XmlElement)coupon.ParentNode.ParentNode.SelectNodes("Segment")[int.Parse(coupon.GetAttribute("Segment")) - 1];
        }

        static string DayMonth(string isoDate)
        {
            return DateTime.ParseExact(isoDate, "yyyy-MM-dd", CultureInfo.InvariantCulture).ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper();
        }

        static List<string> TicketDisplay(XmlElement ticket)
        {
            string number = ticket.GetAttribute("Number");
            string last = ticket.GetAttribute("Last");
            // The host writes July as JLY in the date of issue.
            string issued = DateTime.ParseExact(ticket.GetAttribute("Date"), "yyyy-MM-dd", CultureInfo.InvariantCulture).ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpper().Replace("JUL", "JLY");
            List<string> display = Lines(
                "TKT: " + number.Substring(0, 3) + " " + number.Substring(3, 4) + " " + number.Substring(7) + ("" != last ? "-" + last : "") + "     NAME: " + PassengerName(ticket),
                "DATE OF ISSUE: " + issued + "  PLATING CARRIER: " + ticket.GetAttribute("Plating") + "  BOOKING REF: " + ((XmlElement)ticket.ParentNode).GetAttribute("RecordLocator"),
                "FARE: " + ticket.GetAttribute("Currency") + " " + ticket.GetAttribute("Fare") + "  TOTAL: " + ticket.GetAttribute("Currency") + " " + ticket.GetAttribute("Total"),
                "DOC CPN CARRIER FLIGHT CL DATE  FROM TO  TIME STATUS   NVB     NVA");
            foreach (XmlElement coupon in ticket.SelectNodes("Coupon"))
            {
                XmlElement segment = SegmentOf(coupon);
                display.Add(coupon.GetAttribute("Document").Substring(10) + "  " + coupon.GetAttribute("Number").PadLeft(2) + "  " + segment.GetAttribute("Carrier").PadRight(8) + segment.GetAttribute("Flight").PadRight(7) +
                    segment.GetAttribute("Class").PadRight(3) + DayMonth(segment.GetAttribute("Date")) + " " + segment.GetAttribute("From") + "  " + segment.GetAttribute("To") + " " + segment.GetAttribute("Time") + " " +
                    coupon.GetAttribute("Status").PadRight(8) + coupon.GetAttribute("NVB").PadRight(8) + coupon.GetAttribute("NVA"));
            }
            foreach (XmlElement exchanged in ticket.SelectNodes("Exchanged"))
                display.Add("EXCHANGED FOR " + exchanged.GetAttribute("Number"));
            return display;
        }

        static string SegmentLine(XmlElement segment)
        {
            return segment.GetAttribute("Carrier") + " " + segment.GetAttribute("Flight") + " " + segment.GetAttribute("Class") + " " +
                DayMonth(segment.GetAttribute("Date")) + " " + segment.GetAttribute("From") + segment.GetAttribute("To") + " HK" + booking.SelectNodes("Passenger").Count + " " + segment.GetAttribute("Time");
        }

        static List<string> BookingDisplay()
        {
            List<string> display = Lines(booking.GetAttribute("RecordLocator"));
            int i = 1;
            foreach (XmlElement passenger in booking.SelectNodes("Passenger"))
                display.Add(" " + i++ + "." + passenger.GetAttribute("Last") + "/" + passenger.GetAttribute("First") + "*" + passenger.GetAttribute("Type"));
            i = 1;
            foreach (XmlElement segment in booking.SelectNodes("Segment"))
                display.Add(" " + i++ + " " + SegmentLine(segment));
            return display;
        }

        static List<string> SegmentDisplay()
        {
            List<string> display = Lines(booking.GetAttribute("RecordLocator") + " SEGMENT RELATED INFORMATION");
            int i = 1;
            foreach (XmlElement segment in booking.SelectNodes("Segment"))
            {
                display.Add("S " + i + ". " + SegmentLine(segment));
                foreach (XmlElement coupon in booking.SelectNodes("Ticket/Coupon[@Segment='" + i + "']"))
                    display.Add("     P " + ((XmlElement)coupon.ParentNode).GetAttribute("Passenger") + ". TKNE " + coupon.GetAttribute("Document") + "C" + coupon.GetAttribute("Number"));
                i++;
            }
            foreach (XmlElement remark in booking.SelectNodes("Remark"))
                display.Add(remark.GetAttribute("Text"));
            return display;
        }

        static List<string> FiledFaresDisplay()
        {
            XmlNodeList fares = booking.SelectNodes("Fare");
            if (0 == fares.Count)
                return Lines("NO FILED FARES");
            List<string> display = Lines("FILED FARES " + booking.GetAttribute("RecordLocator"));
            foreach (XmlElement fare in fares)
            {
                string names = string.Join(" ", fare.GetAttribute("Passengers").Split(' ').Select(p => { XmlElement x = (XmlElement)booking.SelectNodes("Passenger")[int.Parse(p) - 1]; return p + "." + x.GetAttribute("Last") + "/" + x.GetAttribute("First"); }));
                display.Add("FQ" + fare.GetAttribute("Number") + " P" + names + " S" + fare.GetAttribute("Segments").Replace(' ', '/') + " " + fare.GetAttribute("Currency") + " " + fare.GetAttribute("Total") + " " + fare.GetAttribute("Plating"));
            }
            return display;
        }

        static void AddRemark(string text)
        {
            XmlElement remark = data.CreateElement("Remark");
            remark.SetAttribute("Text", text);
            booking.AppendChild(remark);
        }

        static XmlElement FindCoupon(string document, int number)
        {
            return (XmlElement)data.SelectSingleNode("/Bookings/Booking/Ticket/Coupon[@Document='" + document + "' and @Number='" + number + "']");
        }

        static List<string> Revalidate(int segmentNumber, string document, int couponNumber, string nvb, string nva)
        {
            XmlElement coupon = FindCoupon(document, couponNumber);
            if (null == coupon)
                return Lines("TICKET NUMBER NOT FOUND");
            if (coupon.GetAttribute("Segment") != segmentNumber.ToString())
                return Lines("SEGMENT DOES NOT MATCH COUPON");
            string status = coupon.GetAttribute("Status");
            if ("OPEN" != status && "ARPT" != status)
                return Lines("COUPON STATUS " + status + " - UNABLE TO REVALIDATE");
            if (null != data.SelectSingleNode("/Bookings/NoRevalidation[@Carrier='" + SegmentOf(coupon).GetAttribute("Carrier") + "']"))
                return Lines("UNABLE TO PROCESS ELECTRONIC REVALIDATION");
            if ("" != nvb)
                coupon.SetAttribute("NVB", nvb);
            if ("" != nva)
                coupon.SetAttribute("NVA", nva);
            return Lines("ELECTRONIC TICKET REVALIDATED");
        }

        static bool IssuedToday(XmlElement ticket)
        {
            return DateTime.Today.ToString("yyyy-MM-dd") == ticket.GetAttribute("Date");
        }

        static List<string> Void(string document)
        {
            XmlElement ticket = FindTicket(document);
            if (null == ticket)
                return Lines("TICKET NUMBER NOT FOUND");
            if (!IssuedToday(ticket))
                return Lines("VOID NOT ALLOWED - TICKET NOT ISSUED TODAY");
            foreach (XmlElement coupon in ticket.SelectNodes("Coupon"))
                if ("OPEN" != coupon.GetAttribute("Status"))
                    return Lines("UNABLE TO VOID - COUPON " + coupon.GetAttribute("Number") + " STATUS " + coupon.GetAttribute("Status"));
            foreach (XmlElement coupon in ticket.SelectNodes("Coupon"))
                coupon.SetAttribute("Status", "VOID");
            return Lines("ELECTRONIC TICKET VOIDED " + TicketNumber(ticket));
        }

        /// <summary>
        /// Refunds the listed coupons of one document (all of them without a list); a
        /// cancel-refund only on the day of issue.
        /// </summary>
        static List<string> Refund(string document, string couponList, bool cancelRefund)
        {
            XmlElement ticket = FindTicket(document);
            if (null == ticket)
                return Lines("TICKET NUMBER NOT FOUND");
            if (cancelRefund && !IssuedToday(ticket))
                return Lines("CANCEL REFUND NOT ALLOWED - TICKET NOT ISSUED TODAY");
            List<XmlElement> coupons = ticket.SelectNodes("Coupon[@Document='" + document + "']").Cast<XmlElement>()
                .Where(c => "" == couponList || couponList.Split('.').Contains(c.GetAttribute("Number"))).ToList();
            if (0 == coupons.Count)
                return Lines("NO SUCH COUPON");
            foreach (XmlElement coupon in coupons)
                if ("OPEN" != coupon.GetAttribute("Status") && "ARPT" != coupon.GetAttribute("Status"))
                    return Lines("UNABLE TO REFUND - COUPON " + coupon.GetAttribute("Number") + " STATUS " + coupon.GetAttribute("Status"));
            foreach (XmlElement coupon in coupons)
                coupon.SetAttribute("Status", "RFND");
            return Lines((cancelRefund ? "CANCEL REFUND" : "REFUND") + " ACCEPTED " + document + " COUPONS " + string.Join(".", coupons.Select(c => c.GetAttribute("Number"))));
        }

        #region Exchange

        const string ExchangeHeader = "EXCHANGE FORMAT";
        static readonly string[] exchangeLabels = { "ORIGINAL TICKET", "SEGMENTS", "FARE CURRENCY", "ORIGINAL FARE", "ORIGINAL TOTAL", "NEW FARE", "NEW TOTAL", "FARE BASIS", "ENDORSEMENT",
            "TAX 1 AMOUNT", "TAX 1 CODE", "TAX 2 AMOUNT", "TAX 2 CODE", "TAX 3 AMOUNT", "TAX 3 CODE", "TAX 4 AMOUNT", "TAX 4 CODE", "TAX 5 AMOUNT", "TAX 5 CODE", "TAX 6 AMOUNT", "TAX 6 CODE",
            "TAX 7 AMOUNT", "TAX 7 CODE", "TAX 8 AMOUNT", "TAX 8 CODE", "FORM OF PAYMENT" };
        static readonly int[] exchangeLengths = { 13, 4, 3, 8, 8, 8, 8, 8, 20, 8, 2, 8, 2, 8, 2, 8, 2, 8, 2, 8, 2, 8, 2, 8, 2, 30 };
        static Dictionary<string, string> pendingExchange;

        /// <summary>
        /// The exchange's fill-in format: blank without a ticket, else filled with what the host
        /// knows of the ticket and the filed fare of its passenger. Each field is a &lt;TABSTOP/&gt;
        /// followed by its value padded with dots to the field's length.
        /// </summary>
        static List<string> ExchangeFormat(string document)
        {
            string[] values = new string[exchangeLabels.Length];
            if ("" != document)
            {
                XmlElement ticket = FindTicket(document);
                if (null == ticket)
                    return Lines("TICKET NUMBER NOT FOUND");
                List<XmlElement> open = ticket.SelectNodes("Coupon").Cast<XmlElement>().Where(c => "OPEN" == c.GetAttribute("Status") || "ARPT" == c.GetAttribute("Status")).ToList();
                if (0 == open.Count)
                    return Lines("NO OPEN COUPONS TO EXCHANGE");
                values[0] = ticket.GetAttribute("Number");
                values[1] = string.Concat(open.Select(c => c.GetAttribute("Segment")));
                values[2] = ticket.GetAttribute("Currency");
                values[3] = ticket.GetAttribute("Fare");
                values[4] = ticket.GetAttribute("Total");
                XmlElement fare = (XmlElement)booking.SelectNodes("Fare").Cast<XmlElement>().FirstOrDefault(f => f.GetAttribute("Passengers").Split(' ').Contains(ticket.GetAttribute("Passenger")));
                if (null != fare)
                {
                    int tax = 0;
                    foreach (XmlElement element in fare.SelectNodes("Tax"))
                        if (tax < 8)
                        {
                            values[9 + 2 * tax] = element.GetAttribute("Amount");
                            values[10 + 2 * tax++] = element.GetAttribute("Code");
                        }
                }
            }
            StringBuilder format = new StringBuilder(ExchangeHeader);
            for (int i = 0; i < exchangeLabels.Length; i++)
                format.Append((0 == i % 3 ? CR : " ") + exchangeLabels[i] + "<TABSTOP/>" + (values[i] ?? "").PadRight(exchangeLengths[i], '.'));
            return Lines(format.ToString());
        }

        /// <summary>
        /// Reads a filled exchange format: issues the new ticket at once, or asks for the form of
        /// payment of an additional collection first.
        /// </summary>
        static List<string> Exchange(string entry)
        {
            string[] fields = entry.Replace("\r", "").Replace("\n", "").Split(new[] { "<TABSTOP/>" }, StringSplitOptions.None);
            if (fields.Length != exchangeLabels.Length + 1)
                return Lines("FORMAT NOT RECOGNISED");
            Dictionary<string, string> values = new Dictionary<string, string>();
            for (int i = 0; i < exchangeLabels.Length; i++)
                values[exchangeLabels[i]] = fields[i + 1].Substring(0, Math.Min(exchangeLengths[i], fields[i + 1].Length)).TrimEnd('.').Trim();
            XmlElement ticket = FindTicket(values["ORIGINAL TICKET"]);
            decimal oldTotal, newTotal;
            if (null == ticket || ticket.ParentNode != booking)
                return Lines("TICKET NUMBER NOT FOUND");
            if (!decimal.TryParse(values["NEW TOTAL"], NumberStyles.Number, CultureInfo.InvariantCulture, out newTotal) || "" == values["NEW FARE"])
                return Lines("NEW FARE AND TOTAL REQUIRED");
            if ("" == values["FORM OF PAYMENT"])
                return Lines("FORM OF PAYMENT REQUIRED");
            decimal.TryParse(ticket.GetAttribute("Total"), NumberStyles.Number, CultureInfo.InvariantCulture, out oldTotal);
            pendingExchange = values;
            if (newTotal > oldTotal)
                return Lines("ADDITIONAL COLLECTION " + values["FARE CURRENCY"] + " " + (newTotal - oldTotal).ToString("0.00", CultureInfo.InvariantCulture), "ENTER FORM OF PAYMENT WITH TKXP/");
            return IssueExchange(null);
        }

        /// <summary>
        /// Issues the new ticket of the pending exchange and marks the old ticket's coupons
        /// EXCHANGED.
        /// </summary>
        static List<string> IssueExchange(string additionalPayment)
        {
            if (null == pendingExchange)
                return Lines("NO EXCHANGE PENDING");
            Dictionary<string, string> values = pendingExchange;
            pendingExchange = null;
            XmlElement old = FindTicket(values["ORIGINAL TICKET"]);
            string prefix = old.GetAttribute("Number").Substring(0, 3);
            long highest = data.SelectNodes("//Coupon/@Document").Cast<XmlNode>().Select(n => n.Value).Where(n => n.StartsWith(prefix)).Max(n => long.Parse(n));
            string number = (highest + 1).ToString().PadLeft(13, '0');

            XmlElement ticket = data.CreateElement("Ticket");
            ticket.SetAttribute("Number", number);
            ticket.SetAttribute("Passenger", old.GetAttribute("Passenger"));
            ticket.SetAttribute("Plating", old.GetAttribute("Plating"));
            ticket.SetAttribute("Date", DateTime.Today.ToString("yyyy-MM-dd"));
            ticket.SetAttribute("Currency", values["FARE CURRENCY"]);
            ticket.SetAttribute("Fare", values["NEW FARE"]);
            ticket.SetAttribute("Total", values["NEW TOTAL"]);
            ticket.SetAttribute("FormOfPayment", values["FORM OF PAYMENT"] + (null != additionalPayment ? "/" + additionalPayment : ""));
            int couponNumber = 1;
            foreach (XmlElement coupon in old.SelectNodes("Coupon").Cast<XmlElement>().Where(c => values["SEGMENTS"].Contains(c.GetAttribute("Segment"))).ToList())
            {
                XmlElement issued = (XmlElement)ticket.AppendChild(data.CreateElement("Coupon"));
                issued.SetAttribute("Document", number);
                issued.SetAttribute("Number", (couponNumber++).ToString());
                issued.SetAttribute("Segment", coupon.GetAttribute("Segment"));
                issued.SetAttribute("Status", "OPEN");
                coupon.SetAttribute("Status", "EXCHANGED");
            }
            ((XmlElement)old.AppendChild(data.CreateElement("Exchanged"))).SetAttribute("Number", number);
            booking.InsertAfter(ticket, old);
            return Lines("ELECTRONIC TICKET ISSUED " + number, "EXCHANGED FOR " + TicketNumber(old));
        }

        #endregion

        static List<string> CancelFare(int number)
        {
            XmlElement fare = (XmlElement)booking.SelectSingleNode("Fare[@Number='" + number + "']");
            if (null == fare)
                return Lines("FARE NUMBER NOT ON FILE");
            booking.RemoveChild(fare);
            int i = 1;
            foreach (XmlElement left in booking.SelectNodes("Fare"))
                left.SetAttribute("Number", (i++).ToString());
            return Lines("FILED FARE " + number + " CANCELLED");
        }

        static List<string> EndTransact()
        {
            List<string> seen = new List<string>();
            foreach (XmlElement fare in booking.SelectNodes("Fare"))
            {
                string key = fare.GetAttribute("Passengers") + "|" + fare.GetAttribute("Segments") + "|" + fare.GetAttribute("Currency") + "|" + fare.GetAttribute("BaseFare") + "|" + fare.GetAttribute("Total");
                if (seen.Contains(key))
                    return Lines("UNABLE TO END TRANSACT - DUPLICATE FILED FARES EXIST");
                seen.Add(key);
            }
            return Lines("OK " + booking.GetAttribute("RecordLocator"));
        }

        #endregion

        #region XML transactions

        /// <summary>
        /// Answers an XML transaction: the request's root element names it.
        /// </summary>
        public string SubmitXml(string request)
        {
            lock (sync)
            {
                XmlDocument rq = new XmlDocument();
                rq.LoadXml(request);
                XmlElement root = rq.DocumentElement;
                switch (root.Name)
                {
                    case "PNRRetrieve":
                        return null == booking ? "<Error>NO PNR PRESENT</Error>" : booking.OuterXml;
                    case "StoredFareRetrieve":
                        XmlElement recordBooking = "" == root.GetAttribute("RecordLocator") ? booking : (XmlElement)data.SelectSingleNode("/Bookings/Booking[@RecordLocator='" + root.GetAttribute("RecordLocator") + "']");
                        XmlNode fare = null == recordBooking ? null : recordBooking.SelectSingleNode("Fare[@Number='" + root.GetAttribute("FareNumber") + "']");
                        return null == fare ? "<Error>FARE NUMBER NOT ON FILE</Error>" : fare.OuterXml;
                    case "ETicketRetrieve":
                        return ETicketXml(root.GetAttribute("Number"));
                    case "TicketRecordsRetrieve":
                        return "<TicketRecords>" + string.Concat(booking.SelectNodes("Ticket").Cast<XmlElement>().Select(t => "<TicketRecord FirstTicketNumber=\"" + t.GetAttribute("Number") + "\" />")) + "</TicketRecords>";
                    case "FareBasisListRetrieve":
                        string query = "/Bookings/FareBasis[@Carrier='" + root.GetAttribute("Carrier") + "' and @From='" + root.GetAttribute("From") + "' and @To='" + root.GetAttribute("To") + "'" + ("true" == root.GetAttribute("Private") ? "" : " and not(@Private='true')") + "]";
                        return "<FareBasisList>" + string.Concat(data.SelectNodes(query).Cast<XmlElement>().Select(f => "<FareBasis Code=\"" + f.GetAttribute("Code") + "\" Amount=\"" + f.GetAttribute("Amount") + "\" />")) + "</FareBasisList>";
                    case "StoreManualFare_1_0":
                        return StoreManualFare(root);
                    case "DocProdFareRequote_1_0":
                        return UpdateModifiers(root);
                }
                return "<Error>UNKNOWN TRANSACTION " + root.Name + "</Error>";
            }
        }

        static string ETicketXml(string number)
        {
            XmlElement ticket = FindTicket(number);
            if (null == ticket)
                return "<Error>TICKET NUMBER NOT FOUND</Error>";
            XmlDocument answer = new XmlDocument();
            XmlElement root = (XmlElement)answer.AppendChild(answer.CreateElement("ETicket"));
            foreach (string attribute in new[] { "Number", "Last", "Plating", "Date", "Currency", "Fare", "Total" })
                root.SetAttribute(attribute, ticket.GetAttribute(attribute));
            root.SetAttribute("Name", PassengerName(ticket));
            foreach (XmlElement coupon in ticket.SelectNodes("Coupon"))
            {
                XmlElement copy = (XmlElement)root.AppendChild(answer.ImportNode(coupon, false));
                foreach (string attribute in new[] { "Carrier", "Flight", "Class", "Date", "From", "To", "Time" })
                    copy.SetAttribute(attribute, SegmentOf(coupon).GetAttribute(attribute));
            }
            return answer.OuterXml;
        }

        static string Text(XmlNode node, string path)
        {
            XmlNode found = node.SelectSingleNode(path);
            return null == found ? "" : found.InnerText.Trim();
        }

        /// <summary>
        /// Files the fare that a manual fare request describes: its passengers and segments from
        /// the associations, amounts, taxes and construction from the first quote, and each
        /// passenger type's quote.
        /// </summary>
        static string StoreManualFare(XmlElement request)
        {
            List<string> passengers = request.SelectNodes("//AssocPsgrs/PsgrAry/Psgr/AbsNameNum").Cast<XmlNode>().Select(n => int.Parse(n.InnerText).ToString()).ToList();
            List<string> segments = request.SelectNodes("//AssocSegs/SegNumAry/SegNum").Cast<XmlNode>().Select(n => int.Parse(n.InnerText).ToString()).ToList();
            int passengerCount = booking.SelectNodes("Passenger").Count, segmentCount = booking.SelectNodes("Segment").Count;
            if (0 == passengers.Count || passengers.Any(p => int.Parse(p) > passengerCount))
                return "<Error>INVALID PASSENGER ASSOCIATION</Error>";
            if (0 == segments.Count || segments.Any(s => int.Parse(s) > segmentCount))
                return "<Error>INVALID SEGMENT ASSOCIATION</Error>";
            XmlNode quote = request.SelectSingleNode("//GenQuoteDetails[UniqueKey='0001']");
            if (null == quote || "" == Text(quote, "BaseFareAmt"))
                return "<Error>FARE AMOUNT MISSING</Error>";
            foreach (XmlNode quoteDetails in request.SelectNodes("//GenQuoteDetails"))
            {
                decimal sum = 0, amount;
                foreach (string part in new[] { "" != Text(quoteDetails, "EquivAmt") ? Text(quoteDetails, "EquivAmt") : Text(quoteDetails, "BaseFareAmt") }
                    .Concat(quoteDetails.SelectNodes("TaxDataAry/TaxData[not(Exempt='Y')]/Amt").Cast<XmlNode>().Select(n => n.InnerText.Trim())))
                    if (decimal.TryParse(part, NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
                        sum += amount;
                if (!decimal.TryParse(Text(quoteDetails, "TotAmt"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount != sum)
                    return "<Error>TOTAL DOES NOT MATCH FARE AND TAXES</Error>";
            }

            XmlElement fare = data.CreateElement("Fare");
            fare.SetAttribute("Number", (booking.SelectNodes("Fare").Count + 1).ToString());
            fare.SetAttribute("Passengers", string.Join(" ", passengers));
            fare.SetAttribute("Segments", string.Join(" ", segments));
            fare.SetAttribute("Currency", Text(quote, "BaseFareCurrency"));
            fare.SetAttribute("BaseFare", Text(quote, "BaseFareAmt"));
            fare.SetAttribute("EquivCurrency", Text(quote, "EquivCurrency"));
            fare.SetAttribute("Equiv", Text(quote, "EquivAmt"));
            fare.SetAttribute("Total", Text(quote, "TotAmt"));
            fare.SetAttribute("Plating", Text(request, "//PlatingAirVMod/AirV"));
            fare.SetAttribute("FareConstruction", Text(request, "//FareConstruction[UniqueKey='0001']/FareConstructText"));
            fare.SetAttribute("Endorsement", Text(request, "//InfoMsg[UniqueKey='0001']/Text"));
            XmlNodeList related = request.SelectNodes("//SegRelatedInfo[UniqueKey='0001']");
            for (int i = 0; i < segments.Count && i < related.Count; i++)
            {
                XmlElement basis = (XmlElement)fare.AppendChild(data.CreateElement("FareBasis"));
                basis.SetAttribute("Segment", segments[i]);
                basis.SetAttribute("Code", Text(related[i], "FIC"));
                basis.SetAttribute("Designator", Text(related[i], "TkDesignator"));
                basis.SetAttribute("Baggage", Text(related[i], "BagInfo"));
                basis.SetAttribute("NVB", Text(related[i], "NotValidBeforeDt"));
                basis.SetAttribute("NVA", Text(related[i], "NotValidAfterDt"));
                if ("X" == Text(related[i], "Stopover"))
                    basis.SetAttribute("NoStopOver", "true");
            }
            foreach (XmlNode taxData in quote.SelectNodes("TaxDataAry/TaxData"))
            {
                XmlElement tax = (XmlElement)fare.AppendChild(data.CreateElement("Tax"));
                tax.SetAttribute("Code", Text(taxData, "Country"));
                tax.SetAttribute("Amount", Text(taxData, "Amt"));
                if ("Y" == Text(taxData, "Exempt"))
                    tax.SetAttribute("Exempt", "true");
            }
            foreach (XmlNode pfc in request.SelectNodes("//PsgrFacilityCharge[UniqueKey='0001']/PFCAry/PFC"))
                AddCharge(fare, "PFC", Text(pfc, "Airp"), Text(pfc, "Amt"), Text(pfc, "Currency"));
            XmlNode breakdown = request.SelectSingleNode("//TaxBreakdown[UniqueKey='0001']");
            if (null != breakdown)
                foreach (XmlNode item in breakdown.SelectNodes("BreakdownAry/Breakdown"))
                    AddCharge(fare, "ZP", Text(item, "Airp"), Text(item, "Amt"), Text(breakdown, "Currency"));
            foreach (XmlNode quoteDetails in request.SelectNodes("//GenQuoteDetails"))
            {
                XmlElement perType = (XmlElement)fare.AppendChild(data.CreateElement("Quote"));
                perType.SetAttribute("PassengerType", Text(request, "//AgntEnteredPsgrDescInfo[UniqueKey='" + Text(quoteDetails, "UniqueKey") + "']/AgntEnteredPsgrDesc"));
                perType.SetAttribute("Currency", Text(quoteDetails, "BaseFareCurrency"));
                perType.SetAttribute("BaseFare", Text(quoteDetails, "BaseFareAmt"));
                perType.SetAttribute("Total", Text(quoteDetails, "TotAmt"));
            }
            booking.AppendChild(fare);
            return "<StoreManualFareReply><FareNum>" + fare.GetAttribute("Number") + "</FareNum><OK /></StoreManualFareReply>";
        }

        static void AddCharge(XmlElement fare, string name, string airport, string amount, string currency)
        {
            XmlElement charge = (XmlElement)fare.AppendChild(data.CreateElement(name));
            charge.SetAttribute("Airport", airport);
            charge.SetAttribute("Amount", amount);
            charge.SetAttribute("Currency", currency);
        }

        /// <summary>
        /// Applies DocProdFareRequote_1_0 ticket modifiers to a filed fare and answers in the
        /// transaction's response shape: DPOK, or the error text.
        /// </summary>
        static string UpdateModifiers(XmlElement request)
        {
            XmlNode mods = request.SelectSingleNode("UpdateModifiersMods");
            XmlElement fare = null == mods ? null : (XmlElement)booking.SelectSingleNode("Fare[@Number='" + Text(mods, "FareNumInfo/FareNumAry/FareNum") + "']");
            if (null == fare)
                return ModifiersError("FARE NUMBER NOT ON FILE");
            string percent = Text(mods, "CommissionMod/Percent");
            decimal value;
            if ("" != percent && (!decimal.TryParse(percent, NumberStyles.Number, CultureInfo.InvariantCulture, out value) || value > 100))
                return ModifiersError("INVALID COMMISSION PERCENTAGE");
            string valueCode = Text(mods, "ValueCode/Amt");
            if ("" != valueCode && !Regex.IsMatch(valueCode, @"^\d{4}$"))
                return ModifiersError("INVALID VALUE CODE");
            if ("" != Text(mods, "PlatingAirVMod/AirV"))
                fare.SetAttribute("Plating", Text(mods, "PlatingAirVMod/AirV"));
            fare.SetAttribute("TourCode", Text(mods, "TourCode/Rules"));
            fare.SetAttribute("BulkTour", Text(mods, "BulkTicket/FareConstructInd"));
            fare.SetAttribute("InclusiveTour", Text(mods, "GroupTour/FareConstructInd"));
            fare.SetAttribute("CommissionAmt", Text(mods, "CommissionMod/Amt"));
            fare.SetAttribute("CommissionPercent", percent);
            fare.SetAttribute("ValueCodeInd", Text(mods, "ValueCode/ValueInd"));
            fare.SetAttribute("ValueCodeAmt", valueCode);
            fare.SetAttribute("NettFareCurrency", Text(mods, "NettFare/Currency"));
            fare.SetAttribute("NettFareAmt", Text(mods, "NettFare/Amt"));
            fare.SetAttribute("AccountingInfo", Text(mods, "AccountingInfo/Info"));
            return "<DocProdFareRequote_1_0><UpdateModifiers><FareNumInfo><FareNumAry><FareNum>" + fare.GetAttribute("Number") + "</FareNum></FareNumAry></FareNumInfo><DPOK /></UpdateModifiers></DocProdFareRequote_1_0>";
        }

        static string ModifiersError(string text)
        {
            return "<DocProdFareRequote_1_0><UpdateModifiers><ErrText><Err>1</Err><Text>" + text + "</Text></ErrText></UpdateModifiers></DocProdFareRequote_1_0>";
        }

        #endregion
    }
}
