/*
 * Drives a ticket exchange end to end through the main window, then checks the fill-in-format
 * (FIF) parsing and helpers the exchange uses. Before each test the constructor restarts the
 * Viewpoint service and makes sure the carrier data is in place. The first test answers each
 * dialog the exchange opens and checks the recorded dialog texts, the coupon states of both
 * tickets and the new ticket's amounts. The other tests build FIF objects against a fixed mask and
 * check field lengths, filling, both string forms, refusal of a format that does not match, the
 * form-of-payment texts and the taxes mask workaround.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Fenvato.GDTools;
using Fenvato.TicketManager;
using Viewpoint;
using Xunit;

namespace Fenvato.Tests
{
    public class ExchangeTests
    {
        /// <summary>
        /// Runs of dots mark fields and give their lengths: the FARE line has fields of 6 and 3
        /// characters and the CODE line one of 2, which the lengths test reads back as 6, 3, 2.
        /// </summary>
        const string Mask = "HEAD<CARRIAGE_RETURN/>FARE<TABSTOP/>......<TABSTOP/>...<CARRIAGE_RETURN/>CODE<TABSTOP/>..<CARRIAGE_RETURN/><SOM/>";

        /// <summary>
        /// xUnit creates a new instance for every test, so this setup runs before each one.
        /// </summary>
        public ExchangeTests()
        {
            ViewpointSrv.Restart();
            ProgramFolder.EnsureCarrierData();
        }

        /// <summary>
        /// Builds a FIF for the received text, checked against the shared Mask; the three names
        /// pair with the mask's three dotted fields.
        /// </summary>
        static FIF NewFif(string received)
        {
            return new FIF(received, Mask, false, new List<string> { "FARE", "CUR", "CODE" });
        }

        [Fact]
        public void OpenTicketIsExchangedThroughTheFillInFormat()
        {
            // Answer runs the first action and passes each dialog it opens to the callback, which
            // returns the result to close it with; the list it gives holds the dialogs' texts in
            // the order they appeared.
            List<string> dialogs = Dialogs.Answer(() =>
            {
                using (Form1 form = new Form1())
                {
                    form.Show();
                    Application.DoEvents();
                    Dialogs.Click(form, "exchangeButton");
                    // After the exchange, the second item in the ticket list is the newly issued
                    // ticket.
                    Assert.Equal("SMITH/JOHN   0017654321003", Dialogs.Find<ComboBox>(form, "etktComboBox").Items[1]);
                    form.Close();
                }
            }, (f, text) =>
            {
                if (f is ExchangeForm)
                {
                    // The exchange form is confirmed with its OK button, and the callback returns
                    // whatever ClosedOrCancel reports for it.
                    Dialogs.Click(f, "bOk");
                    return Dialogs.ClosedOrCancel(f);
                }
                if (f is EmptyFieldsForm)
                {
                    // The confirm form opens with 1067.50 in field 4; the test types new amounts,
                    // 1100.00 and 1167.50, which the last assertion finds in the issued ticket's
                    // display.
                    Assert.Equal("1067.50", Dialogs.Find<TextBox>(f, "tbFieldNo4").Text);
                    Dialogs.Find<TextBox>(f, "tbFieldNo5").Text = "1100.00";
                    Dialogs.Find<TextBox>(f, "tbFieldNo6").Text = "1167.50";
                    // The combo box index is the formOfPayment value cast to int, the mapping
                    // EachFormOfPaymentIsWrittenForTheHost checks.
                    Dialogs.Find<ComboBox>(f, "cbFormOfPayment").SelectedIndex = (int)ExchangeForm.formOfPayment.Invoice;
                    Dialogs.Find<TextBox>(f, "tbFopLine1").Text = "ACME";
                    Dialogs.Click(f, "bOK");
                    return DialogResult.None;
                }
                if (f is PaymentForm)
                {
                    Dialogs.Find<RadioButton>(f, "cashRadioButton").PerformClick();
                    Dialogs.Click(f, "button1");
                    return DialogResult.None;
                }
                // Any other dialog, including the final issued message, is answered OK.
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "ETicket Exchange", "Confirm or amend data", "Form of Payment", "ELECTRONIC TICKET ISSUED 0017654321003 EXCHANGED FOR 0017654321001-002" }, dialogs);
            // All three coupons of the old ticket become EXCHANGED, and all three of the new
            // ticket start OPEN.
            Assert.Equal(new[] { "EXCHANGED", "EXCHANGED", "EXCHANGED" }, Host.GetETicket("0017654321001").Coupons.Select(c => c.CouponStatus));
            ETicket issued = Host.GetETicket("0017654321003");
            Assert.Equal(new[] { "OPEN", "OPEN", "OPEN" }, issued.Coupons.Select(c => c.CouponStatus));
            Assert.Contains("FARE: USD 1100.00  TOTAL: USD 1167.50", string.Concat(Host.GetRawTicketHTEData("0017654321003")));
        }

        [Fact]
        public void FieldsTakeTheirLengthsFromTheMaskAndAreFilledWithDots()
        {
            // A field's value is its text before the filling dots: 120... reads as 120, a field of
            // dots only is empty, and XT is not empty.
            FIF fif = NewFif("HEAD<CARRIAGE_RETURN/>FARE<TABSTOP/>120...<TABSTOP/>...<CARRIAGE_RETURN/>CODE<TABSTOP/>XT<CARRIAGE_RETURN/><SOM/>");
            Assert.Equal(new[] { 6, 3, 2 }, Enumerable.Range(0, fif.GetCount()).Select(fif.GetLength));
            Assert.Equal("120", fif.GetValue(0));
            Assert.True(fif.IsEmpty(1));
            Assert.False(fif.IsEmpty(2));

            // Fill pads the value with dots to the field's length, so US in the 3-character field
            // shows as US. in the tagged string.
            fif.Fill(1, "US");
            Assert.Equal("US", fif.GetValue(1));
            // The tagged form puts CRLF after each CARRIAGE_RETURN tag and leaves out the SOM tag.
            Assert.Equal("HEAD<CARRIAGE_RETURN/>\r\nFARE<TABSTOP/>120...<TABSTOP/>US.<CARRIAGE_RETURN/>\r\nCODE<TABSTOP/>XT<CARRIAGE_RETURN/>\r\n", fif.GetTaggedFIFString());
            // The plain form gives each line a 64-character row and shows tabstops as a middle
            // dot; the first row loses its leading character and is padded to 63, so the three
            // rows total 191 characters.
            Assert.Equal("EAD".PadRight(63) + "FARE·120...·US.".PadRight(64) + "CODE·XT".PadRight(64), fif.GetFIFString());
        }

        [Fact]
        public void FormatThatDoesNotMatchTheMaskIsRefusedWithWhatWasReceived()
        {
            // A received text that lacks the FARE line's second field and the CODE line is refused
            // when the FIF is built. The exception carries the received text in the plain
            // 64-column form.
            FIFDoesntMatchException refused = Assert.Throws<FIFDoesntMatchException>(() => NewFif("HEAD<CARRIAGE_RETURN/>FARE<TABSTOP/>120...<CARRIAGE_RETURN/><SOM/>"));
            Assert.Equal("The FIF doesn't match the template.", refused.Message);
            Assert.Equal("EAD".PadRight(63) + "FARE·120...".PadRight(64), refused.normalFIF);
        }

        [Fact]
        public void EachFormOfPaymentIsWrittenForTheHost()
        {
            FIF fif = NewFif("HEAD<CARRIAGE_RETURN/>FARE<TABSTOP/>120...<TABSTOP/>...<CARRIAGE_RETURN/>CODE<TABSTOP/>XT<CARRIAGE_RETURN/><SOM/>");
            using (EmptyFieldsForm form = new EmptyFieldsForm(fif, true, null, "Test", 0))
            {
                form.Show();
                ComboBox fops = Dialogs.Find<ComboBox>(form, "cbFormOfPayment");
                // Item 0 is a placeholder, and items 1 onward follow GetFopLabelKeys in order, so
                // item i stands for the enum value i, as the next assertion checks.
                Assert.Equal(new[] { "- Select -" }.Concat(ExchangeForm.GetFopLabelKeys().Select(k => k.Value)), fops.Items.Cast<string>());
                Assert.Equal(ExchangeForm.GetFopLabelKeys().Select(k => k.Key), Enumerable.Range(1, fops.Items.Count - 1).Select(i => (ExchangeForm.formOfPayment)i));

                // Selects one form of payment, writes 1, 2 and 3 into the three lines, and returns
                // what GetFOP builds from them.
                Func<ExchangeForm.formOfPayment, string> fopFor = fop =>
                {
                    fops.SelectedIndex = (int)fop;
                    Dialogs.Find<TextBox>(form, "tbFopLine1").Text = "1";
                    Dialogs.Find<TextBox>(form, "tbFopLine2").Text = "2";
                    Dialogs.Find<TextBox>(form, "tbFopLine3").Text = "3";
                    return form.GetFOP();
                };
                Assert.Equal("NONREF1", fopFor(ExchangeForm.formOfPayment.Agt));
                Assert.Equal("INV 1", fopFor(ExchangeForm.formOfPayment.Invoice));
                Assert.Equal("1*D2*A3", fopFor(ExchangeForm.formOfPayment.CreditCard));
                Assert.Equal("MS 1", fopFor(ExchangeForm.formOfPayment.FreeText));
                Assert.Equal("S", fopFor(ExchangeForm.formOfPayment.Cash));
                Assert.Equal("CK", fopFor(ExchangeForm.formOfPayment.Cheque));
                Assert.Null(fopFor(ExchangeForm.formOfPayment.Select));
                form.Close();
            }
        }

        /// <summary>
        /// Builds a taxes line of 25 fields, 8 characters each. All are empty except fields 9 to
        /// 12, which hold an amount with its code and then the XT amount with the code XT; xtAmount
        /// is padded with dots to 8.
        /// </summary>
        static FIF TaxesFif(string xtAmount)
        {
            List<string> names = Enumerable.Range(0, 25).Select(i => "F" + i).ToList();
            string field = "<TABSTOP/>........";
            // The mask has the same 25 fields, each all dots, so every received value fits only if
            // it takes exactly 8 characters.
            string mask = "TAXES" + string.Concat(names.Select(n => field)) + "<CARRIAGE_RETURN/>";
            string[] values = Enumerable.Repeat("........", 25).ToArray();
            values[9] = "54.00...";
            values[10] = "US......";
            values[11] = xtAmount.PadRight(8, '.');
            values[12] = "XT......";
            return new FIF("TAXES" + string.Concat(values.Select(v => "<TABSTOP/>" + v)) + "<CARRIAGE_RETURN/>", mask, false, names);
        }

        [Fact]
        public void XtTaxTooLongForItsMaskQualifiesForTheWorkaround()
        {
            // 12.50 does not need the workaround. 150.255, with three decimals, qualifies: it
            // reports its code and amount, and Apply completes. For 1234.56 the test only checks
            // that Apply throws the workaround's own exception.
            Assert.False(new Helper.TmuFexPdTaxesMaskWorkaround(TaxesFif("12.50")).Qualifies);

            Helper.TmuFexPdTaxesMaskWorkaround fits = new Helper.TmuFexPdTaxesMaskWorkaround(TaxesFif("150.255"));
            Assert.True(fits.Qualifies);
            Assert.Equal("XT", fits.Code);
            Assert.Equal("150.255", fits.Amount);
            fits.Apply();

            Helper.TmuFexPdTaxesMaskWorkaround tooBig = new Helper.TmuFexPdTaxesMaskWorkaround(TaxesFif("1234.56"));
            Assert.Throws<Helper.TmuFexPdTaxesMaskWorkaroundException>(() => tooBig.Apply());
        }
    }
}
