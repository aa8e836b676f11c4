/*
 * UI-level tests of voiding and refunding electronic tickets against a Viewpoint host that the
 * constructor restarts before each test, with carrier data in place. FromMainWindow opens Form1,
 * picks a ticket by its index in the combo box and clicks a named button. Dialogs.Answer passes
 * each form that appears to an answer callback and returns the collected strings. Each result
 * holds a caption and then the message, and Statuses then reads the coupon states back from the
 * host.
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
    public class VoidRefundTests
    {
        public VoidRefundTests()
        {
            // The host is restarted so each test sees the same ticket and coupon states, whatever
            // earlier tests voided or refunded.
            ViewpointSrv.Restart();
            ProgramFolder.EnsureCarrierData();
        }

        static List<string> FromMainWindow(int ticket, string button, Func<Form, string, DialogResult> answer)
        {
            return Dialogs.Answer(() =>
            {
                using (Form1 form = new Form1())
                {
                    form.Show();
                    // Lets the new window process its pending messages before its controls are
                    // driven.
                    Application.DoEvents();
                    Dialogs.Find<ComboBox>(form, "etktComboBox").SelectedIndex = ticket;
                    Dialogs.Click(form, button);
                    form.Close();
                }
            }, answer);
        }

        static DialogResult ConfirmVoid(Form f, string text)
        {
            // The callback answers OK to any other form, such as the message boxes, and drives
            // only the void dialog.
            if (!(f is VoidForm))
                return DialogResult.OK;
            Dialogs.Click(f, "bOk");
            return Dialogs.ClosedOrCancel(f);
        }

        static string[] Statuses(string ticketNumber)
        {
            // Returns the coupon statuses in coupon order, so the first entry belongs to coupon 1.
            return Host.GetETicket(ticketNumber).Coupons.Select(c => c.CouponStatus).ToArray();
        }

        [Fact]
        public void SameDayOpenTicketIsVoided()
        {
            List<string> dialogs = FromMainWindow(0, "voidButton", ConfirmVoid);
            Assert.Equal(new[] { "ETicket Void", "ELECTRONIC TICKET VOIDED 0017654321001-002" }, dialogs);
            Assert.Equal(new[] { "VOID", "VOID", "VOID" }, Statuses("0017654321001"));
        }

        [Fact]
        public void VoidIsRefusedForAnUnlistedCarrierAndForCouponsNoLongerOpen()
        {
            // Index 1 is ticket 1257654321003, plated by BA. The refusal leaves its coupon states
            // unchanged.
            List<string> unlisted = FromMainWindow(1, "voidButton", ConfirmVoid);
            Assert.Equal("Tickets of plating carrier BA can't be voided on host 1G.", unlisted[1]);
            Assert.Equal(new[] { "CKIN", "USED", "ARPT" }, Statuses("1257654321003"));

            // The ticket is voided first by a terminal entry, so the later void from the UI finds
            // coupons no longer open and stops after one message.
            Host.MakeTerminalEntry("TKV/TN0017654321001");
            List<string> voided = FromMainWindow(0, "voidButton", ConfirmVoid);
            Assert.Equal(2, voided.Count);
            Assert.StartsWith("The ticket can't be voided: coupon BA 117", voided[1]);
        }

        /// <summary>
        /// The row numbers are zero-based grid rows, so row 2 selects the third coupon, as the
        /// message "COUPONS 3" below confirms.
        /// </summary>
        static Func<Form, string, DialogResult> RefundCoupons(params int[] rows)
        {
            return (f, text) =>
            {
                if (!(f is RefundForm))
                    return DialogResult.OK;
                DataGridView coupons = Dialogs.Find<DataGridView>(f, "dgvCoupons");
                foreach (int row in rows)
                    coupons.Rows[row].Cells["SelectColumn"].Value = true;
                Dialogs.Click(f, "bOk");
                return Dialogs.ClosedOrCancel(f);
            };
        }

        [Fact]
        public void ChosenCouponsAreRefundedOrCancelRefundedOnTheDayOfIssue()
        {
            List<string> refund = FromMainWindow(1, "refundButton", RefundCoupons(2));
            Assert.Equal("REFUND ACCEPTED 1257654321003 COUPONS 3", refund[1]);
            Assert.Equal(new[] { "CKIN", "USED", "RFND" }, Statuses("1257654321003"));

            // The message names 0017654321002, while the statuses are read from 0017654321001 and
            // show its second and third coupons refunded.
            List<string> cancelRefund = FromMainWindow(0, "refundButton", RefundCoupons(1, 2));
            Assert.Equal("CANCEL REFUND ACCEPTED 0017654321002 COUPONS 1", cancelRefund[1]);
            Assert.Equal(new[] { "OPEN", "RFND", "RFND" }, Statuses("0017654321001"));
        }

        [Fact]
        public void TypedTicketNumbersAreCheckedBeforeTheRefund()
        {
            // Each input leads to its own expected message: empty input, a number with a hyphen,
            // and a well-formed number the host does not know.
            foreach (string typed in new[] { "", "12345-6", "9999999999999" })
            {
                RefundForm form = new RefundForm(false);
                List<string> dialogs = Dialogs.Answer(() => form.ShowDialog(), (f, text) =>
                {
                    if (!(f is RefundForm))
                        return DialogResult.OK;
                    Dialogs.Find<TextBox>(f, "tbTicketNumber").Text = typed;
                    Dialogs.Click(f, "bOk");
                    // Returns Cancel directly instead of calling ClosedOrCancel.
                    return DialogResult.Cancel;
                });
                // For example, "12345-6" contains a hyphen and gives "Ticket number [12345-6] not
                // valid.", while "9999999999999" reaches the host and gives "TICKET NUMBER NOT
                // FOUND".
                string expected = "" == typed ? "Please enter the ticket number." : typed.Contains("-") ? "Ticket number [12345-6] not valid." : "TICKET NUMBER NOT FOUND";
                Assert.Equal(new[] { "ETicket Refund", expected }, dialogs);
            }
        }
    }
}
