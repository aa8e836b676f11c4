/*
 * Checks static helpers of the ticket manager one at a time: carrier lists by action and host,
 * parsing of ticket-list lines, ranges of conjunction ticket numbers, reading host dates, same-day
 * refund checks, and converting validity dates between the host and XML forms. Only the carrier
 * test needs the carrier data, so it loads that data itself.
 */
using System;
using System.Globalization;
using Fenvato.TicketManager;
using Xunit;

namespace Fenvato.Tests
{
    public class HelperTests
    {
        [Fact]
        public void CarrierListsAnswerPerActionAndHost()
        {
            ProgramFolder.EnsureCarrierData();
            Helper.LoadRefundVoidCarriersList();
            // Whether a carrier is listed depends on both the host and the action: a carrier can
            // be allowed on one host and not on another.
            Assert.True(Helper.IsCarrier("AA", "1V", Fenvato.TicketManager.Action.CancelRefund));
            Assert.True(Helper.IsCarrier("LH", "1V", Fenvato.TicketManager.Action.CancelRefund));
            Assert.False(Helper.IsCarrier("LH", "1G", Fenvato.TicketManager.Action.CancelRefund));
            Assert.True(Helper.IsCarrier("UA", "1V", Fenvato.TicketManager.Action.VoidExchange));
            Assert.False(Helper.IsCarrier("UA", "1G", Fenvato.TicketManager.Action.VoidExchange));
            Assert.False(Helper.IsCarrier("BA", "1G", Fenvato.TicketManager.Action.VoidExchange));
        }

        [Fact]
        public void TicketListLinesGiveThePositionNameAndNumber()
        {
            // The two line shapes differ: one gives the position as a single digit after spaces,
            // the other as three digits after a leading mark. Both give the position, the name and
            // a 13-digit ticket number.
            HTEChunk documented = new HTEChunk("*TE  1 TEST/TEST          0172454884997    EXCHANGED");
            Assert.Equal(new[] { "1", "TEST/TEST", "0172454884997" }, new[] { documented.TktPosition, documented.Name, documented.TktNumber });
            HTEChunk listed = new HTEChunk(">*TE002 SMITH/EMMA       1257654321003");
            Assert.Equal(new[] { "002", "SMITH/EMMA", "1257654321003" }, new[] { listed.TktPosition, listed.Name, listed.TktNumber });
        }

        [Fact]
        public void ConjunctionRangeRollsOverPast999()
        {
            string first, last;
            // The suffix holds the last three digits of the last ticket, carried into the higher
            // digits: 998 with suffix 001 ends at 1234567891001, not 1234567890001.
            Helper.GetLastTktNumber("1234567890998-001", out first, out last);
            Assert.Equal("1234567890998", first);
            Assert.Equal("1234567891001", last);
            // Without a suffix, last is empty, and a malformed number throws a plain Exception.
            Helper.GetLastTktNumber("1234567890998", out first, out last);
            Assert.Equal("", last);
            Assert.Throws<Exception>(() => Helper.GetLastTktNumber("12345-67", out first, out last));
        }

        [Fact]
        public void HostDatesAreReadAndOnlyTodaysIssueIsRefundedSameDay()
        {
            DateTime date;
            // The host writes July as JLY and always uses a two-digit day, so 16JUL07 and 6MAR07
            // are both refused.
            Assert.True(Helper.CreateDateTime("16JLY07", out date));
            Assert.Equal(new DateTime(2007, 7, 16), date);
            Assert.False(Helper.CreateDateTime("16JUL07", out date));
            Assert.False(Helper.CreateDateTime("6MAR07", out date));

            // Builds a date in the host's form, with JLY in place of JUL, so the test also holds
            // in July.
            Func<DateTime, string> hostDate = d => d.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpper().Replace("JUL", "JLY");
            Assert.True(Helper.IsRefundDateOk(hostDate(DateTime.Today)));
            Assert.False(Helper.IsRefundDateOk(hostDate(DateTime.Today.AddDays(-1))));
        }

        [Fact]
        public void ValidityDatesConvertBothWays()
        {
            // The host form is ddMMMyy and the XML form is yyyyMMdd; a one-digit day is read too,
            // and an empty string stays empty.
            Assert.Equal("07MAR14", Helper.ConvertNVANVBFromXmlToCryptic("20140307"));
            Assert.Equal("20140307", Helper.ConvertNVANVBFromCrypticToXml("07MAR14"));
            Assert.Equal("20140307", Helper.ConvertNVANVBFromCrypticToXml("7MAR14"));
            Assert.Equal("", Helper.ConvertNVANVBFromCrypticToXml(""));
        }
    }
}
