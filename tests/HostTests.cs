/*
 * Calls the Host API directly against the booking that is open after each restart. It checks the
 * parsed PNR with its passengers, segments and filed fares, the raw ticket-list and display lines,
 * paged answers, e-tickets, stored-fare parsing, manual fares, ticket modifiers and a date helper.
 * Some tests change the session by retrieving another booking, storing a fare or ending the
 * transaction, and the constructor restarts the Viewpoint service before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenvato.GDTools;
using Viewpoint;
using Xunit;

namespace Fenvato.Tests
{
    public class HostTests
    {
        public HostTests()
        {
            ViewpointSrv.Restart();
        }

        [Fact]
        public void OpenBookingHasItsPassengersSegmentsAndFiledFares()
        {
            // Both passengers share surname number 1 and are told apart by their first-name
            // numbers, 1 and 2.
            PNR pnr = Host.GetCurrentPnr(true);
            Assert.Equal("K7QX2M", pnr.RecordLocator);
            Assert.Equal(new[] { "SMITH/JOHN", "SMITH/EMMA" }, pnr.Passengers.Select(p => p.LastName + "/" + p.FirstName));
            Assert.Equal(new[] { 1, 1 }, pnr.Passengers.Select(p => p.LastNameNumber));
            Assert.Equal(new[] { 1, 2 }, pnr.Passengers.Select(p => p.FirstNameNumber));
            Assert.Equal(new[] { "LHR", "JFK", "LAX" }, pnr.AirSegments.Select(s => s.StartAirport));
            // Segment dates are relative to today, so the test compares with today plus 10 days
            // rather than a fixed date.
            Assert.Equal(DateTime.Today.AddDays(10), pnr.AirSegments[0].StartDate);

            // FiledFares is a zero-based list while FareNumber counts from 1, so index 1 is fare
            // 2.
            FiledFare fare = pnr.FiledFares[1];
            Assert.Equal(2, fare.FareNumber);
            Assert.Equal("488.40", fare.TotalFareAmount);
            // AssociatedPassengers is keyed by passenger number: this fare covers passenger 2
            // only, all three segments, a ZP tax of 8.40 and an exempted UB.
            Assert.Equal(new object[] { 2 }, fare.AssociatedPassengers.Keys.Cast<object>());
            Assert.Equal(3, fare.AssociatedSegments.Count);
            Assert.Equal("8.40", fare.Taxes["ZP"]);
            Assert.Equal(new[] { "UB" }, fare.ExemptedTaxesCodes);
        }

        [Fact]
        public void TicketListAndDisplayComeAsLines()
        {
            List<string> list = Host.GetRawTicketHTEData();
            Assert.Contains(">*TE001 SMITH/JOHN      0017654321001-002\r", list);
            // Every raw line keeps its trailing carriage return, so the expected strings include
            // \r.
            Assert.All(list, line => Assert.EndsWith("\r", line));

            List<string> display = Host.GetRawTEData("*TE  2");
            Assert.Equal("TKT: 125 7654 321003     NAME: SMITH/EMMA\r", display[0]);
            Assert.Contains(display, line => line.Contains("PLATING CARRIER: BA "));
            // Asking for a ticket by number gives the same lines as the *TE display for that list
            // position.
            Assert.Equal(display, Host.GetRawTicketHTEData("1257654321003"));

            // After another booking is retrieved, the ticket list is a single not-found line.
            Host.MakeTerminalEntry("*R4TNW8");
            Assert.Equal(new[] { "TICKETING RECORD NOT FOUND\r" }, Host.GetRawTicketHTEData());
        }

        [Fact]
        public void LongAnswersArePagedAndJoined()
        {
            // SendTerminalEntry returns the raw first screen, which ends in )<SOM/>.
            // MakeTerminalEntry returns all pages joined as lines, so the lines checked near the
            // end come from a later page.
            string page = Host.SendTerminalEntry("*SI");
            Assert.EndsWith(")<SOM/>", page);
            List<string> lines = Host.MakeTerminalEntry("*SI");
            // The date is built in the invariant culture and upper-cased, matching how the host
            // prints a segment 20 days ahead.
            Assert.Equal("S 3. UA 900 Y " + DateTime.Today.AddDays(20).ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpper() + " LAXSFO HK2 1015\r", lines[lines.Count - 3]);
            Assert.Equal("     P 1. TKNE 0017654321002C1\r", lines[lines.Count - 2]);
        }

        [Fact]
        public void ETicketHasTheCouponsOfEveryDocumentAndNullWhenUnknown()
        {
            // This number is the second document of a conjunction ticket, yet Coupons lists the
            // coupons of both documents, numbered 1, 2 and then 1 again.
            ETicket ticket = Host.GetETicket("0017654321002");
            Assert.Equal("AA", ticket.PlatingCarrier);
            Assert.Equal(new[] { 1, 2, 1 }, ticket.Coupons.Select(c => c.CouponNumber));
            Assert.Equal(new[] { "OPEN", "OPEN", "OPEN" }, ticket.Coupons.Select(c => c.CouponStatus));
            Assert.Equal("BA", ticket.Coupons[0].Vendor);
            Assert.Equal("JFK", ticket.Coupons[1].StartAirport);
            // A ticket number the host does not know gives null, not an exception.
            Assert.Null(Host.GetETicket("9999999999999"));
        }

        [Fact]
        public void StoredFareIsParsedForItsPassengerAndSegmentOnly()
        {
            // ParseStoredFare reads the fare XML for the passenger and segment set in data; here
            // that is fare 1, passenger 1, segment 3.
            Passenger john = Host.GetCurrentPnr(true).Passengers[0];
            StoredFareData data = new StoredFareData();
            data.xmlDoc = Host.GetStoredFares(null, "D", "1");
            data.paxAbsoluteNumber = 1;
            data.segNumber = 3;
            Assert.True(Host.ParseStoredFare(ref data, john));
            Assert.Equal("YUA", data.fareBasis);
            Assert.True((bool)data.NoStopOverAtOffPoint["3"]);
            Assert.Equal(new[] { "US", "XF" }, data.Taxes.Select(t => t.Code));
            Assert.Equal("YC", data.ExemptedTaxes.Single().Code);
            Assert.Equal(3, data.PFCs.Count);
            Assert.Equal(2, data.totalFareAmountDecPos);

            // With passenger 2 set against the same fare 1, ParseStoredFare returns false.
            data.paxAbsoluteNumber = 2;
            Assert.False(Host.ParseStoredFare(ref data, john));
        }

        [Fact]
        public void ManualFareIsStoredThenRefusedAtEndTransactAsDuplicate()
        {
            string error;
            // Stores a manual fare with the same amounts as filed fare 1 (base 1000.00 plus taxes
            // 54.00 and 13.50 gives a total of 1067.50), for passenger 1 on segments 1 to 3, which
            // brings the filed fares to three.
            Assert.True(Host.StoreManualFare("<StoreManualFare_1_0><GenQuoteDetails><UniqueKey>0001</UniqueKey><BaseFareCurrency>USD</BaseFareCurrency><BaseFareAmt>1000.00</BaseFareAmt><TotAmt>1067.50</TotAmt><TaxDataAry><TaxData><Country>US</Country><Amt>54.00</Amt></TaxData><TaxData><Country>XF</Country><Amt>13.50</Amt></TaxData></TaxDataAry></GenQuoteDetails>" +
                "<AssocPsgrs><PsgrAry><Psgr><AbsNameNum>01</AbsNameNum></Psgr></PsgrAry></AssocPsgrs><AssocSegs><SegNumAry><SegNum>001</SegNum><SegNum>002</SegNum><SegNum>003</SegNum></SegNumAry></AssocSegs></StoreManualFare_1_0>", out error));
            Assert.Equal(3, Host.GetCurrentPnr(true).FiledFares.Count);

            // Ending the transaction then throws with the host's duplicate message; after fare 3
            // is cancelled with FX3, it goes through.
            Exception refused = Assert.Throws<Exception>(() => Host.EndTransactPnr(EndTransactType.EndTransact, "TEST"));
            Assert.EndsWith("DUPLICATE FILED FARES EXIST", refused.Message);

            Host.MakeTerminalEntry("FX3");
            Host.EndTransactPnr(EndTransactType.EndTransact, "TEST");
        }

        [Fact]
        public void TicketModifiersAreAnsweredWithDpokOrTheHostsError()
        {
            string error;
            // An unknown fare number gives false along with the host's error text in error.
            Assert.False(Host.StoreManualFareTicketModifiers("<UpdateModifiersMods><FareNumInfo><FareNumAry><FareNum>9</FareNum></FareNumAry></FareNumInfo></UpdateModifiersMods>", out error));
            Assert.Equal("FARE NUMBER NOT ON FILE", error);

            // A valid fare number gives true, and the tour code then appears when fare 2 is
            // parsed.
            Assert.True(Host.StoreManualFareTicketModifiers("<UpdateModifiersMods><FareNumInfo><FareNumAry><FareNum>2</FareNum></FareNumAry></FareNumInfo><TourCode><Rules>IT55</Rules></TourCode></UpdateModifiersMods>", out error));
            StoredFareData data = new StoredFareData();
            data.xmlDoc = Host.GetStoredFares(null, "D", "2");
            data.paxAbsoluteNumber = 2;
            data.segNumber = 1;
            // The passenger passed here is a new, empty one; the test ignores the result and only
            // reads TourCode.
            Host.ParseStoredFare(ref data, new Passenger());
            Assert.Equal("IT55", data.TourCode);
        }

        [Fact]
        public void FutureDateRollsIntoNextYearOncePassed()
        {
            // A day and month already past this year moves to next year, while today's date stays
            // in this year; the second call also shows that mixed-case month text is read.
            DateTime yesterday = DateTime.Today.AddDays(-1);
            string entry = yesterday.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpper();
            Assert.Equal(yesterday.AddYears(1), Utilities.GetFutureDateTime(entry));
            Assert.Equal(DateTime.Today, Utilities.GetFutureDateTime(DateTime.Today.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture)));
        }
    }
}
