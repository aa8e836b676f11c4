/*
 * Runs a ticket exchange as a dialog built on TicketCouponsForm. On load it lists the chosen
 * ticket's electronic coupons. On OK it asks the host for the exchange mask and then the ticket's
 * filled format, lets the agent complete the format and choose the form of payment in
 * EmptyFieldsForm, and sends it back. Each entry in bOk_Click goes through a TestForm dialog, and
 * cancelling any dialog stops the exchange with the form left open. An additional collection is
 * paid with a second form of payment from PaymentForm, sent with TKXP.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fenvato.GDTools;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// Exchanges the ticket selected in the main window for a new one: the host's fill-in format
    /// goes through FIF and EmptyFieldsForm, where the agent completes it and picks the full
    /// amount's form of payment, then back to the host; an additional collection is paid as
    /// PaymentForm says.
    /// </summary>
    public class ExchangeForm : TicketCouponsForm
    {
        /// <summary>
        /// The forms of payment in the order of EmptyFieldsForm's combo, whose first entry is
        /// "- Select -".
        /// </summary>
        public enum formOfPayment
        {
            /// <summary>
            /// Select stands for the combo's placeholder; GetFopLabelKeys leaves it out.
            /// </summary>
            Select,
            Agt,
            Invoice,
            CreditCard,
            FreeText,
            Cash,
            Cheque
        }

        /// <summary>
        /// Must equal the mask's field name after GetFieldNames trims it.
        /// </summary>
        private const string FORM_OF_PAYMENT_FIELD = "FORM OF PAYMENT";

        /// <summary>
        /// The Load handler fills the coupon grid once the form opens.
        /// </summary>
        public ExchangeForm(bool showCommands) : base(showCommands, "ETicket Exchange", "Exchange")
        {
            this.Name = "ExchangeForm";
            this.Load += new System.EventHandler(this.ExchangeForm_Load);
        }

        /// <summary>
        /// The labels of the forms of payment, keyed by form of payment, in the combo's order.
        /// </summary>
        public static List<KeyValuePair<formOfPayment, string>> GetFopLabelKeys()
        {
            // Gives six pairs, Agt through Cheque in declaration order, e.g. (Agt, "Agt: Non-Ref")
            // first.
            List<KeyValuePair<formOfPayment, string>> labels = new List<KeyValuePair<formOfPayment, string>>();
            foreach (formOfPayment fop in Enum.GetValues(typeof(formOfPayment)))
                if (formOfPayment.Select != fop)
                    labels.Add(new KeyValuePair<formOfPayment, string>(fop, GetFopLabel(fop)));
            return labels;
        }

        /// <summary>
        /// The label of a form of payment, as PaymentForm names its choices.
        /// </summary>
        public static string GetFopLabel(formOfPayment fop)
        {
            // Select and any value without a case fall back to the placeholder label.
            switch (fop)
            {
                case formOfPayment.Agt: return "Agt: Non-Ref";
                case formOfPayment.Invoice: return "Invoice";
                case formOfPayment.CreditCard: return "Credit Card";
                case formOfPayment.FreeText: return "Free Text";
                case formOfPayment.Cash: return "Cash";
                case formOfPayment.Cheque: return "Cheque";
                default: return "- Select -";
            }
        }

        void ExchangeForm_Load(object sender, EventArgs e)
        {
            Helper.SetTicketingManagerFormsControlsStyles(this.Controls);
            // The ticket number is shown with its spaces removed, after the name.
            lTicket.Text = lTicket.Text + Chunk.Name + "  " + Chunk.TktNumber.Replace(" ", "");
            List<ETicketCoupon> coupons = Helper.FindETktCoupons(Chunk.TktNumber);
            // With no coupons found, the grid stays empty; each row shows the status, then the
            // document, C and the coupon number, carrier, flight, class, date, and both airports
            // run together.
            if (null != coupons)
                foreach (ETicketCoupon coupon in coupons)
                    dgvCoupons.Rows.Add(coupon.CouponStatus, coupon.TicketNumber + " C" + coupon.CouponNumber + "  " + coupon.Vendor + " " + coupon.FlightNumber + " " +
                        coupon.BookingClass + " " + coupon.StartDateString + " " + coupon.StartAirport + coupon.EndAirport);
        }

        /// <summary>
        /// The field names of a fill-in format: the text before each &lt;TABSTOP/&gt;, after the
        /// previous field's dots and the last line break.
        /// </summary>
        private static List<string> GetFieldNames(string format)
        {
            List<string> names = new List<string>();
            string[] parts = format.Replace("\r", "").Replace("\n", "").Split(new string[] { "<TABSTOP/>" }, StringSplitOptions.None);
            // The last piece follows the last tab stop, so it names no field, and there are as
            // many names as tab stops.
            for (int i = 0; i < parts.Length - 1; i++)
            {
                string[] lines = parts[i].Split(new string[] { "<CARRIAGE_RETURN/>" }, StringSplitOptions.None);
                // Example: "TICKET<TABSTOP/>....<CARRIAGE_RETURN/>FORM OF PAYMENT<TABSTOP/>" gives
                // "TICKET" and "FORM OF PAYMENT", because only the text after the last line break
                // counts and the leading filler dots are trimmed.
                names.Add(lines[lines.Length - 1].TrimStart('.').Trim());
            }
            return names;
        }

        private string SendToHost(string entry)
        {
            TestForm f = new TestForm(_showCommands);
            f.data = entry;
            // Null means the agent cancelled the dialog, and every caller then stops.
            return DialogResult.OK == f.ShowDialog() ? f.response : null;
        }

        protected override void bOk_Click(object sender, EventArgs e)
        {
            // Each early return below leaves the form open; only the end sets OK.
            this.DialogResult = DialogResult.None;
            string firstNumber, lastNumber;
            // firstNumber is used in the format request and the title.
            Helper.GetLastTktNumber(Chunk.TktNumber.Replace(" ", ""), out firstNumber, out lastNumber);

            string mask = SendToHost("TKXF");
            // The ticket's format is asked for only once the mask came back.
            string format = null == mask ? null : SendToHost("TKXF/TN" + firstNumber);
            if (null == format)
                return;
            // An answer without tab stops is a host message rather than a format, so it is shown
            // in plain text.
            if (!format.Contains("<TABSTOP/>"))
            {
                MessageBox.Show((new HostMessage(format)).GetPlainString(false, false, false), "Exchange");
                return;
            }

            // Field names come from the mask, not the filled format, and their positions index the
            // fields of fif.
            List<string> names = GetFieldNames(mask);
            FIF fif;
            try
            {
                fif = new FIF(format, mask, false, names);
                Helper.TmuFexPdTaxesMaskWorkaround workaround = new Helper.TmuFexPdTaxesMaskWorkaround(fif);
                // The tax workaround is applied only when it qualifies; its exception is reported
                // below as an XT tax that can't be exchanged.
                if (workaround.Qualifies)
                    workaround.Apply();
            }
            catch (FIFDoesntMatchException ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.normalFIF, "Exchange");
                return;
            }
            catch (Helper.TmuFexPdTaxesMaskWorkaroundException ex)
            {
                MessageBox.Show("The XT tax can't be exchanged: " + ex.Message + ".", "Exchange");
                return;
            }

            // IndexOf gives -1 when the mask has no such field.
            int fopPosition = names.IndexOf(FORM_OF_PAYMENT_FIELD);
            EmptyFieldsForm emptyFieldsForm = new EmptyFieldsForm(fif, true, new List<int> { fopPosition }, "Exchange of ticket " + firstNumber, 0);
            if (DialogResult.OK != emptyFieldsForm.ShowDialog())
                return;
            string fop = emptyFieldsForm.GetFOP();
            // A missing form of payment keeps the form open for another try.
            if (string.IsNullOrEmpty(fop))
            {
                MessageBox.Show("Please choose the form of payment of the full amount.", "Exchange");
                return;
            }
            // The chosen form of payment is written into the form-of-payment field before the
            // format is tagged and sent.
            fif.Fill(fopPosition, fop);

            string answer = SendToHost(fif.GetTaggedFIFString());
            if (null == answer)
                return;
            // Only an answer whose plain text starts with ADDITIONAL COLLECTION asks for a second
            // payment.
            if ((new HostMessage(answer)).GetPlainString(false, false, false).StartsWith("ADDITIONAL COLLECTION"))
            {
                PaymentForm paymentForm = new PaymentForm();
                paymentForm.ShowDialog();
                // The dialog's result is not looked at; GetFop decides from the choices alone.
                string additionalFop = GetFop(paymentForm);
                if (null == additionalFop)
                {
                    MessageBox.Show("The exchange needs the form of payment of the additional collection.", "Exchange");
                    return;
                }
                // The additional collection is paid with TKXP, and its answer replaces the first
                // one as the message shown.
                answer = SendToHost("TKXP/" + additionalFop);
                if (null == answer)
                    return;
            }
            // The host's last answer is shown before the form closes with OK.
            MessageBox.Show((new HostMessage(answer)).GetPlainString(false, false, false), "Exchange");
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The host's form of payment for PaymentForm's choice, written as EmptyFieldsForm writes
        /// it; null when none was chosen.
        /// </summary>
        private static string GetFop(PaymentForm paymentForm)
        {
            // The first choice set wins, in this order, so several set choices give the earliest
            // one.
            if (paymentForm.Cash)
                return "S";
            if (paymentForm.Cheque)
                return "CK";
            if (paymentForm.AgtNonRef)
                return "NONREF" + paymentForm.AgtFreeTxt;
            // With an empty authorization code the *A part is left out.
            if (paymentForm.CreditCard)
                return paymentForm.CCNumber + "*D" + paymentForm.CCExpiryDate + (string.IsNullOrEmpty(paymentForm.CCAuthCode) ? string.Empty : "*A" + paymentForm.CCAuthCode);
            if (paymentForm.FreeText)
                return "MS " + paymentForm.FreeTxt;
            if (paymentForm.Inv)
                return "INV " + paymentForm.InvText;
            // Null when no choice is set, and bOk_Click then stops the exchange.
            return null;
        }
    }
}
