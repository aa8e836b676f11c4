/*
 * Drives the manual fare build form on the open booking and checks what the host stores. The
 * helpers select the tab page holding a control before using it, fill a standard fare for the
 * passenger type on screen, and run Generate, which answers every other dialog with a chosen
 * result and returns their texts. The tests then read stored fares back as XML and check
 * passengers, segments, how the fare basis is split, validity dates and ticket modifiers. They
 * also cover each reason generation stops, duplicate fares, and fares or modifiers the host
 * refuses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Fenvato.GDTools;
using Fenvato.TicketManager;
using Viewpoint;
using Xunit;

namespace Fenvato.Tests
{
    public class ManualFareTests
    {
        public ManualFareTests()
        {
            ViewpointSrv.Restart();
            ProgramFolder.EnsureCarrierData();
        }

        /// <summary>
        /// A date the given number of days from today, in ddMMMyy with invariant English month
        /// names in upper case, as typed into the NVB and NVA cells.
        /// </summary>
        static string HostDate(int days)
        {
            return DateTime.Today.AddDays(days).ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpper();
        }

        /// <summary>
        /// Types into a text box, on its page as the agent sees it.
        /// </summary>
        static void Text(Form f, string name, string text)
        {
            TextBox box = Dialogs.Find<TextBox>(f, name);
            // A box that is not on a tab page is set directly. For one on a page, that page is
            // selected and pending messages are processed before the text is set.
            if (box.Parent is TabPage)
            {
                Dialogs.Find<TabControl>(f, "tcManualFareBuild").SelectedTab = (TabPage)box.Parent;
                Application.DoEvents();
            }
            box.Text = text;
        }

        /// <summary>
        /// A row of a grid, on its page as the agent sees it.
        /// </summary>
        static DataGridViewCellCollection Row(Form f, string grid, int row)
        {
            return OnItsPage(f, grid).Rows[row].Cells;
        }

        static DataGridView OnItsPage(Form f, string grid)
        {
            DataGridView view = Dialogs.Find<DataGridView>(f, grid);
            // Casts the grid's parent to TabPage, so this works only for grids placed directly on
            // a page.
            Dialogs.Find<TabControl>(f, "tcManualFareBuild").SelectedTab = (TabPage)view.Parent;
            Application.DoEvents();
            return view;
        }

        /// <summary>
        /// A segment of the passenger type on screen, as the segments grid edits it.
        /// </summary>
        static PnrSegment Segment(Form f, int row)
        {
            // The grid's data source is a BindingSource of PnrSegment objects, so changing the
            // object changes the row the form reads.
            return (PnrSegment)((BindingSource)OnItsPage(f, "segmentsDataGridView").DataSource)[row];
        }

        static void AddTax(Form f, string code, string amount)
        {
            ((BindingSource)OnItsPage(f, "dgvTaxes").DataSource).Add(new Taxes { Tax = code, Amount = amount });
        }

        /// <summary>
        /// The fare for the passenger type on screen: two segments (1 and 3) and a US tax.
        /// </summary>
        static void FillFare(Form f, string baseFare, string total)
        {
            // Rows 0 and 2 are segments 1 and 3. The first fare basis has ten characters and is
            // stored split into an 8-character code and the designator CH. The 800.00 base plus
            // the 54.00 US tax gives the 854.00 total the passing tests use.
            Segment(f, 0).Select = true;
            Segment(f, 2).Select = true;
            Segment(f, 0).FareBasis = "YLXAP7GBCH";
            Segment(f, 0).NVB = HostDate(10);
            Segment(f, 0).NVA = HostDate(40);
            Segment(f, 2).FareBasis = "YUA";
            Text(f, "tbCurrency", "USD");
            Text(f, "tbBaseFare", baseFare);
            Text(f, "tbTotal", total);
            Text(f, "tbFareConstruction", "LON BA NYC 400.00 UA SFO 400.00 NUC800.00 END");
            Text(f, "tbPlatingCarrier", "BA");
            AddTax(f, "US", "54.00");
        }

        /// <summary>
        /// Opens the manual fare build on the open booking, lets fill set it up, generates, and
        /// gives the dialogs' texts after the form's own.
        /// </summary>
        static List<string> Generate(Action<Form> fill, DialogResult answer = DialogResult.OK)
        {
            ManualFare manualFare = new ManualFare(false, false, null, null);
            List<string> dialogs = Dialogs.Answer(() => manualFare.ShowDialog(), (f, text) =>
            {
                // Dialogs other than the form itself get the answer passed in.
                if (!(f is ManualFare))
                    return answer;
                // Without a selected ticket every passenger starts selected: the fares here are
                // for the first one unless the test selects more.
                Row(f, "paxDataGridView", 1)["SelectPaxColumn"].Value = false;
                // fill runs after the second passenger row has been cleared, so a fill can select
                // that passenger again.
                fill(f);
                Dialogs.Click(f, "generateButton");
                return Dialogs.ClosedOrCancel(f);
            });
            // The first text recorded is the form's own, so it is dropped and the list starts with
            // the dialogs opened by generating.
            return dialogs.Skip(1).ToList();
        }

        static XmlElement StoredFare(int number)
        {
            // Returns the root element of the stored fare display, whose attributes and children
            // describe the fare.
            return Host.GetStoredFares(null, "D", number.ToString()).DocumentElement;
        }

        [Fact]
        public void ManualFareIsStoredWithItsTicketModifiers()
        {
            List<string> dialogs = Generate(f =>
            {
                FillFare(f, "800.00", "854.00");
                Text(f, "tbTourCode", "IT55");
                Text(f, "tbCommission", "5");
                Text(f, "tbValueCode", "12");
                Text(f, "tbAccountingInfo", "ACC1");
            });
            Assert.Equal(new[] { "Manual fare stored." }, dialogs);

            // Fare 3 is the new one, after the two fares the booking starts with. The value code
            // 12 is stored padded to 0012, and NVB and NVA are stored as yyyyMMdd.
            XmlElement fare = StoredFare(3);
            Assert.Equal("1", fare.GetAttribute("Passengers"));
            Assert.Equal("1 3", fare.GetAttribute("Segments"));
            Assert.Equal("854.00", fare.GetAttribute("Total"));
            Assert.Equal("BA", fare.GetAttribute("Plating"));
            XmlElement first = (XmlElement)fare.SelectSingleNode("FareBasis[@Segment='1']");
            Assert.Equal("YLXAP7GB", first.GetAttribute("Code"));
            Assert.Equal("CH", first.GetAttribute("Designator"));
            Assert.Equal(DateTime.Today.AddDays(10).ToString("yyyyMMdd"), first.GetAttribute("NVB"));
            Assert.Equal(DateTime.Today.AddDays(40).ToString("yyyyMMdd"), first.GetAttribute("NVA"));
            Assert.Equal("", ((XmlElement)fare.SelectSingleNode("FareBasis[@Segment='3']")).GetAttribute("Designator"));
            Assert.Equal("IT55", fare.GetAttribute("TourCode"));
            Assert.Equal("5", fare.GetAttribute("CommissionPercent"));
            Assert.Equal("0012", fare.GetAttribute("ValueCodeAmt"));
            Assert.Equal("ACC1", fare.GetAttribute("AccountingInfo"));
            // The filed-fare display shows the new fare on segments 1 and 3 with its total and
            // plating carrier.
            Assert.Contains("FQ3 P1.SMITH/JOHN S1/3 USD 854.00 BA", string.Concat(Host.MakeTerminalEntry("*FF")));
        }

        [Fact]
        public void EachSelectedPassengerTypeGetsItsOwnQuote()
        {
            List<string> dialogs = Generate(f =>
            {
                Row(f, "paxDataGridView", 1)["SelectPaxColumn"].Value = true;
                FillFare(f, "800.00", "854.00");
                // Index 1 switches the screen to the second passenger type, whose own fare is then
                // filled; the stored fare holds one Quote per type.
                Dialogs.Find<ComboBox>(f, "selectPTCComboBox").SelectedIndex = 1;
                FillFare(f, "600.00", "654.00");
            });
            Assert.Equal(new[] { "Manual fare stored." }, dialogs);
            XmlElement fare = StoredFare(3);
            Assert.Equal("1 2", fare.GetAttribute("Passengers"));
            Assert.Equal(new[] { "ADT 800.00", "CHD 600.00" }, fare.SelectNodes("Quote").Cast<XmlElement>().Select(q => q.GetAttribute("PassengerType") + " " + q.GetAttribute("BaseFare")));
        }

        [Fact]
        public void GenerateStopsOnWhatTheFareLacks()
        {
            // Each case spoils one part of an otherwise good fare and gives the start of the one
            // dialog Generate must show. Answering No stops the build, so no case stores a fare
            // and the booking keeps its two fares.
            var cases = new List<Tuple<Action<Form>, string>>
            {
                Tuple.Create<Action<Form>, string>(f => { FillFare(f, "800.00", "854.00"); Segment(f, 0).Select = false; Segment(f, 2).Select = false; }, "Cannot proceed further, no segments have been selected"),
                Tuple.Create<Action<Form>, string>(f => { FillFare(f, "800.00", "854.00"); Row(f, "paxDataGridView", 0)["SelectPaxColumn"].Value = false; }, "Cannot proceed further, no passengers have been selected"),
                Tuple.Create<Action<Form>, string>(f => { FillFare(f, "800.00", "854.00"); Segment(f, 0).FareBasis = "YLXAP7GBCHILD123"; }, "Cannot proceed further, the fare basis combined with ticket designators [YLXAP7GBCHILD123] is too long"),
                Tuple.Create<Action<Form>, string>(f => { FillFare(f, "800.00", "854.00"); AddTax(f, "XF", "4.50"); }, "Cannot proceed further, the tax XF is present but there is no PFC information"),
                Tuple.Create<Action<Form>, string>(f => { FillFare(f, "800.00", "854.00"); AddTax(f, "XF", null); }, "Cannot proceed further, the tax XF is present but there is no PFC information"),
                Tuple.Create<Action<Form>, string>(f => { FillFare(f, "800.00", "854.00"); AddTax(f, "ZP", "8.40"); }, "Cannot proceed further, the tax ZP is present but there is no breakdown"),
                Tuple.Create<Action<Form>, string>(f =>
                {
                    FillFare(f, "800.00", "854.00");
                    AddTax(f, "ZP", "8.40");
                    BindingSource breakdown = (BindingSource)OnItsPage(f, "dgvZP_Breakdown").DataSource;
                    // The amounts 4.2 and 4.20 differ only in decimal places, which is the error
                    // this case expects.
                    breakdown.Add(new StoredFareData.Tax { Code = "JFK", Amount = "4.2" });
                    breakdown.Add(new StoredFareData.Tax { Code = "LAX", Amount = "4.20" });
                }, "Cannot proceed further, in the ZP tax breakdown different decimal placements"),
                Tuple.Create<Action<Form>, string>(f => { FillFare(f, "800.00", ""); }, "Cannot proceed further, the fare currency, base fare and total of the passenger type ADT are needed."),
                Tuple.Create<Action<Form>, string>(f =>
                {
                    FillFare(f, "800.00", "854.00");
                    // With only the CHD passenger selected, the form asks before going on without
                    // an ADT, and the answer No ends the build.
                    Row(f, "paxDataGridView", 0)["SelectPaxColumn"].Value = false;
                    Row(f, "paxDataGridView", 1)["SelectPaxColumn"].Value = true;
                }, "No ADT selected, the passenger types are: CHD. Do you really want to continue?"),
            };
            // Assert.Single proves the message was the only dialog, and StartsWith allows more
            // text after it.
            foreach (var stop in cases)
            {
                List<string> dialogs = Generate(stop.Item1, DialogResult.No);
                Assert.Single(dialogs);
                Assert.StartsWith(stop.Item2, dialogs[0]);
            }
            Assert.Equal(2, Host.GetCurrentPnr(true).FiledFares.Count);
        }

        [Fact]
        public void DuplicateFareIsCancelledAgainAtEndTransact()
        {
            ManualFare manualFare = new ManualFare(false, false, null, null);
            List<string> dialogs = Dialogs.Answer(() => manualFare.ShowDialog(), (f, text) =>
            {
                if (!(f is ManualFare))
                    return DialogResult.OK;
                // Choosing an existing filed fare and generating is reported as a duplicate, and
                // nothing is stored: the two original totals remain.
                Dialogs.Find<ComboBox>(f, "cbFiledFares").SelectedIndex = 1;
                Dialogs.Click(f, "generateButton");
                return Dialogs.ClosedOrCancel(f);
            });
            Assert.Equal("Manual fare not stored as duplicate fare exists.", dialogs[1]);
            Assert.Equal(new[] { "1067.50", "488.40" }, Host.GetCurrentPnr(true).FiledFares.Select(fare => fare.TotalFareAmount));
        }

        [Fact]
        public void RefusedTicketModifiersLetTheAgentChooseAndRefusedFaresAreReported()
        {
            List<string> modifiers = Generate(f =>
            {
                FillFare(f, "800.00", "854.00");
                // A commission of 150 is refused by the host, yet the fare itself is stored; the
                // message naming the host's error is answered with Cancel.
                Text(f, "tbCommission", "150");
            }, DialogResult.Cancel);
            Assert.StartsWith("Manual fare stored with the exception of the ticket modifiers", modifiers[0]);
            Assert.Contains("Error is: INVALID COMMISSION PERCENTAGE", modifiers[0]);

            // A total that does not equal base plus taxes (800.00 plus 54.00 is 854.00, not
            // 900.00) is refused by the host, and its error is shown in the single failure
            // message.
            List<string> refused = Generate(f => FillFare(f, "800.00", "900.00"));
            Assert.Equal(new[] { "The manual fare creation failed. Error is:- TOTAL DOES NOT MATCH FARE AND TAXES" }, refused);
        }
    }
}
