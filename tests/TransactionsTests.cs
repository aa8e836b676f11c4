/*
 * Tests for the DocProdFareRequote_1_0 request and response wrappers and for the Adapter that
 * edits a Request through typed properties, judged by the XML that GetTheXmlDocumentAsString hands
 * out. Each test builds its own Request, so no state is shared between tests. Writes go either
 * through the Adapter or straight through the element wrappers, and the XML is then checked for
 * the element chains they created. Other tests cover reads, null and empty clears, and children in
 * the "temporary" namespace, which must not appear in the handed-out document.
 */
using System.Xml;
using HostInterface.Transactions.DocProdFareRequote_1_0;
using Xunit;

namespace Fenvato.Tests
{
    public class TransactionsTests
    {
        [Fact]
        public void ValuesSetThroughTheAdapterReachTheRequestXml()
        {
            // The adapter writes into the request it was given, so the request's own XML shows
            // every value set through the adapter.
            Request request = new Request();
            Adapter adapter = new Adapter(request);
            adapter.TourCode = "IT123";
            adapter.AccountancyInformation = "ACC1";

            XmlDocument document = new XmlDocument();
            // Parsing the output lets the assertions check the full element path with XPath rather
            // than a substring.
            document.LoadXml(request.GetTheXmlDocumentAsString());
            Assert.Equal("IT123", document.SelectSingleNode("/DocProdFareRequote_1_0/UpdateModifiersMods/TourCode/Rules").InnerText);
            Assert.Equal("ACC1", document.SelectSingleNode("/DocProdFareRequote_1_0/UpdateModifiersMods/AccountingInfo/Info").InnerText);
            Assert.Equal("IT123", adapter.TourCode);
        }

        [Fact]
        public void ReadsLeaveNoProvisionalElementsInTheHandedOutDocument()
        {
            Request request = new Request();
            Adapter adapter = new Adapter(request);
            // These reads happen before any write and must return null or None. The later
            // assertions check that the reads leave neither a NettFare element nor the "temporary"
            // namespace in the output.
            Assert.Null(adapter.NettFareAmount);
            Assert.Equal(TypeOfTourEnum.None, adapter.GetTypeOfTour());
            adapter.ValueCodeAmount = "7";
            Assert.Null(adapter.TourCode);

            string xml = request.GetTheXmlDocumentAsString();
            Assert.DoesNotContain("temporary", xml);
            Assert.DoesNotContain("NettFare", xml);
            // The single write of "7" is stored padded to four digits, so it appears as 0007.
            Assert.Contains("<ValueCode><Amt>0007</Amt></ValueCode>", xml);
        }

        [Fact]
        public void SettingNullRemovesTheAncestorsItEmptied()
        {
            Request request = new Request();
            request.UpdateModifiersMods.TourCode.Rules.SetValue("IT1");
            request.UpdateModifiersMods.CommissionMod.Percent.SetValue("5");
            // Clearing Rules also removes the TourCode element it leaves empty.
            // UpdateModifiersMods stays because CommissionMod still holds Percent 5.
            request.UpdateModifiersMods.TourCode.Rules.SetValue((string)null);

            string xml = request.GetTheXmlDocumentAsString();
            Assert.DoesNotContain("TourCode", xml);
            Assert.Contains("<UpdateModifiersMods><CommissionMod><Percent>5</Percent></CommissionMod></UpdateModifiersMods>", xml);
        }

        [Fact]
        public void AWrapperKeepsWritingToTheElementItMadePermanent()
        {
            Request request = new Request();
            // The same wrapper instance is kept and reused for every write below.
            var airline = request.UpdateModifiersMods.PlatingAirVMod.AirV;
            airline.SetValue("BA");
            // The second write overwrites the element made by the first one instead of adding a
            // second AirV, so only AA is expected.
            airline.SetValue("AA");
            Assert.Contains("<UpdateModifiersMods><PlatingAirVMod><AirV>AA</AirV></PlatingAirVMod></UpdateModifiersMods></DocProdFareRequote_1_0>", request.GetTheXmlDocumentAsString());
            // Null on the held wrapper removes AirV together with its now-empty ancestors.
            airline.SetValue((string)null);
            Assert.DoesNotContain("AirV", request.GetTheXmlDocumentAsString());
        }

        [Fact]
        public void EveryProvisionalChildIsStrippedFromTheHandedOutDocument()
        {
            // Three empty children in the "temporary" namespace all have to vanish from the
            // output, not just the first one.
            Request request = new Request("<DocProdFareRequote_1_0><A xmlns=\"temporary\"/><B xmlns=\"temporary\"/><C xmlns=\"temporary\"/></DocProdFareRequote_1_0>");
            Assert.DoesNotContain("temporary", request.GetTheXmlDocumentAsString());

            request = new Request("<DocProdFareRequote_1_0><A xmlns=\"temporary\"/><B xmlns=\"temporary\">1</B></DocProdFareRequote_1_0>");
            request.UpdateModifiersMods.TourCode.Rules.SetValue("IT1");
            // The expected output keeps B with its text but drops its namespace declaration, and
            // it places the new UpdateModifiersMods after B.
            Assert.Contains("<DocProdFareRequote_1_0><B>1</B><UpdateModifiersMods><TourCode><Rules>IT1</Rules></TourCode></UpdateModifiersMods></DocProdFareRequote_1_0>", request.GetTheXmlDocumentAsString());
        }

        [Fact]
        public void TypesOfTourExcludeEachOther()
        {
            Adapter adapter = new Adapter(new Request());
            // Setting a second tour type switches the first one off, so bulk reads false once
            // inclusive is set. Setting None then clears them both.
            adapter.IsBulkTour = true;
            adapter.IsInclusiveTour = true;
            Assert.False(adapter.IsBulkTour);
            Assert.True(adapter.IsInclusiveTour);
            adapter.IsNoneTypeOfTour = true;
            Assert.Equal(TypeOfTourEnum.None, adapter.GetTypeOfTour());
        }

        [Fact]
        public void ValueCodeIsPaddedToFourDigitsAndReadBackStripped()
        {
            Request request = new Request();
            Adapter adapter = new Adapter(request);
            // The amount is given as "12" and stored as "0012", but the adapter reads it back
            // without the padding.
            adapter.ValueCodeInd = (int)ValueCodeFormatEnum.CommissionAmount_0000_9999;
            adapter.ValueCodeAmount = "12";
            Assert.Equal("0012", request.UpdateModifiersMods.ValueCode.Amt.GetValue());
            Assert.Equal("12", adapter.ValueCodeAmount);
            Assert.Equal((int)ValueCodeFormatEnum.CommissionAmount_0000_9999, adapter.ValueCodeInd);

            // An empty amount also resets the indicator to None and removes the whole ValueCode
            // element.
            adapter.ValueCodeAmount = "";
            Assert.Equal((int)ValueCodeFormatEnum.None, adapter.ValueCodeInd);
            Assert.DoesNotContain("ValueCode", request.GetTheXmlDocumentAsString());
        }

        [Fact]
        public void NettFareCurrencyAndAmountAreClearedTogether()
        {
            Adapter adapter = new Adapter(new Request());
            adapter.NettFareCurrency = "GBP";
            adapter.NettFareAmount = "100.00";
            // Clearing the currency also clears the amount, and the reverse holds below, so the
            // pair is never left half set.
            adapter.NettFareCurrency = "";
            Assert.Null(adapter.NettFareAmount);

            adapter.NettFareCurrency = "USD";
            adapter.NettFareAmount = "50";
            adapter.NettFareAmount = null;
            Assert.Null(adapter.NettFareCurrency);
        }

        [Fact]
        public void CommissionFormatMovesTheValueBetweenAmountAndPercent()
        {
            Request request = new Request();
            Adapter adapter = new Adapter(request);
            // With no format chosen, the commission is stored as a percentage.
            adapter.Commission = "10";
            Assert.Equal((int)CommissionFormatEnum.AsPercentage, adapter.CommissionFormat);

            // Changing the format moves the stored 10 from Percent to Amt and leaves Percent
            // empty.
            adapter.CommissionFormat = (int)CommissionFormatEnum.AsAmount;
            Assert.Equal("10", request.UpdateModifiersMods.CommissionMod.Amt.GetValue());
            Assert.Null(request.UpdateModifiersMods.CommissionMod.Percent.GetValue());

            adapter.Commission = "12.50";
            Assert.Equal("12.50", request.UpdateModifiersMods.CommissionMod.Amt.GetValue());
            // An empty commission resets the format to None.
            adapter.Commission = "";
            Assert.Equal((int)CommissionFormatEnum.None, adapter.CommissionFormat);
        }

        [Fact]
        public void ResponseTellsAcceptanceFromError()
        {
            // IsExisting tells an accepted update, marked by DPOK, from a rejected one, which
            // carries ErrText with a code and text.
            Response ok = new Response("<DocProdFareRequote_1_0><UpdateModifiers><DPOK/></UpdateModifiers></DocProdFareRequote_1_0>");
            Assert.True(ok.UpdateModifiers.DPOK.IsExisting);
            Assert.False(ok.UpdateModifiers.ErrText.IsExisting);

            Response error = new Response("<DocProdFareRequote_1_0><UpdateModifiers><ErrText><Err>1</Err><Text>INVALID TOUR CODE</Text></ErrText></UpdateModifiers></DocProdFareRequote_1_0>");
            Assert.False(error.UpdateModifiers.DPOK.IsExisting);
            Assert.Equal("INVALID TOUR CODE", error.UpdateModifiers.ErrText.Text.GetValue());
        }
    }
}
