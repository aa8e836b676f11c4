/*
 * Voids the ticket held in Chunk from a coupon grid. Load shows the name and the ticket number,
 * then binds the grid to the coupons that Helper.FindCoupons returns. OK runs three checks in
 * order: host permission for the plating carrier, a non-empty coupon list, then every coupon OPEN.
 * It stops with a message at the first check that fails. Only when all three pass does it hand a
 * TKV/TN entry for the first ticket number to a TestForm dialog, show that dialog's response as
 * plain text, and close with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Fenvato.GDTools;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// Voids the ticket selected in the main window. Only a ticket whose plating carrier may be
    /// voided on the agent's host, and whose coupons are all still open, is sent to the host.
    /// </summary>
    public class VoidForm : TicketCouponsForm
    {
        /// <summary>
        /// Set by the Load handler and shared with the grid as its data source; bOk_Click treats it
        /// still being null, or empty, as coupons not found.
        /// </summary>
        private BindingList<CouponItem> coupons = null;

        public VoidForm(bool showCommands) : base(showCommands, "ETicket Void", "Void")
        {
            this.Name = "VoidForm";
            this.Load += new System.EventHandler(this.VoidForm_Load);
        }

        void VoidForm_Load(object sender, EventArgs e)
        {
            Helper.SetTicketingManagerFormsControlsStyles(this.Controls);
            // Spaces are stripped from the number for display, e.g. "123 4567890123" shows as
            // "1234567890123"; the label's designer text stays as a prefix.
            lTicket.Text = lTicket.Text + Chunk.Name + "  " + Chunk.TktNumber.Replace(" ", "");
            // With column generation off, the grid shows only its designer columns, bound by name
            // to the Status and Coupon properties of each CouponItem.
            dgvCoupons.AutoGenerateColumns = false;
            Status.DataPropertyName = "Status";
            CouponColumn.DataPropertyName = "Coupon";
            coupons = Helper.FindCoupons(Chunk.TktNumber, false);
            dgvCoupons.DataSource = coupons;
        }

        protected override void bOk_Click(object sender, EventArgs e)
        {
            // A modal form closes as soon as DialogResult is not None, so it is reset first; each
            // early return below then leaves the form open for another try.
            this.DialogResult = DialogResult.None;
            string platingCarrier = Helper.GetPlatingCarrier(Chunk);
            string host = new Viewpoint.ViewpointSrv().GetHost;
            if (!Helper.IsCarrier(platingCarrier, host, Action.VoidExchange))
            {
                MessageBox.Show("Tickets of plating carrier " + platingCarrier + " can't be voided on host " + host + ".", "Void");
                return;
            }
            if (null == coupons || 0 == coupons.Count)
            {
                MessageBox.Show("The coupons of this ticket could not be found.", "Void");
                return;
            }
            foreach (CouponItem coupon in coupons)
                if ("OPEN" != coupon.Status)
                {
                    MessageBox.Show("The ticket can't be voided: coupon " + coupon.Coupon + " is " + coupon.Status + ".", "Void");
                    return;
                }

            string firstNumber, lastNumber;
            // The number is passed without spaces, and only firstNumber is used in the entry
            // below.
            Helper.GetLastTktNumber(Chunk.TktNumber.Replace(" ", ""), out firstNumber, out lastNumber);
            TestForm f = new TestForm(_showCommands);
            f.data = "TKV/TN" + firstNumber;
            // Any result other than OK leaves DialogResult at None, so the form stays open and
            // nothing more happens.
            if (DialogResult.OK == f.ShowDialog())
            {
                MessageBox.Show((new HostMessage(f.response)).GetPlainString(false, false, false), "Void");
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
