/*
 * Refunds e-ticket coupons through host entries. LoadCoupons checks the typed number, then looks
 * up two coupon lists for it: coupons is bound to the grid, and eTicketCoupons is read by row
 * index. bOk_Click makes sure those lists belong to the current text. It then groups the selected
 * rows by document into TKRF entries, adds /CXL when IsCancelRefund holds, and has TestForm send
 * them. The host's reply is shown and the dialog closes with OK only when TestForm returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Fenvato.GDTools;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// Refunds the coupons the agent chooses of one ticket, or of a conjunction range
    /// "number-NNN". A ticket refunded on its day of issue, of a carrier listed for it on the
    /// agent's host, is cancel-refunded instead.
    /// </summary>
    public class RefundForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// When this is set before the form is shown, Load copies it into the text box and loads
        /// its coupons at once.
        /// </summary>
        private string tktNumber = string.Empty;
        private bool _showCommands = true;
        /// <summary>
        /// The space-free number whose coupons are in the grid. It stays null until a load succeeds
        /// and is never set by a load that fails.
        /// </summary>
        private string loadedNumber = null;
        private BindingList<CouponItem> coupons = null;
        /// <summary>
        /// Row i of the grid is matched with eTicketCoupons[i], so both lists must come from the
        /// same number and in the same order.
        /// </summary>
        private List<ETicketCoupon> eTicketCoupons = null;

        private Label label1;
        private TextBox tbTicketNumber;
        private Button bShowCoupons;
        private DataGridView dgvCoupons;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn CouponColumn;
        private DataGridViewCheckBoxColumn SelectColumn;
        private Button bOk;
        private Button bCancel;

        /// <summary>
        /// The ticket to refund; empty when the agent types it.
        /// </summary>
        public string TktNumber
        {
            get { return tktNumber; }
            set { tktNumber = value; }
        }

        public RefundForm(bool showCommands)
        {
            _showCommands = showCommands;
            InitializeComponent();
        }

        void RefundForm_Load(object sender, EventArgs e)
        {
            Helper.SetTicketingManagerFormsControlsStyles(this.Controls);
            // Only the three designer columns are shown, bound by name to each coupon's Status,
            // Coupon and Selected.
            dgvCoupons.AutoGenerateColumns = false;
            Status.DataPropertyName = "Status";
            CouponColumn.DataPropertyName = "Coupon";
            SelectColumn.DataPropertyName = "Selected";
            if (!string.IsNullOrEmpty(tktNumber))
            {
                tbTicketNumber.Text = tktNumber;
                LoadCoupons();
            }
        }

        /// <summary>
        /// Shows the coupons of the typed ticket; false, with a message, for a malformed number.
        /// </summary>
        private bool LoadCoupons()
        {
            // Removing spaces lets "123 456" and "123456" match loadedNumber.
            string number = tbTicketNumber.Text.Replace(" ", "");
            string firstNumber, lastNumber;
            try
            {
                // Here the call only checks the number's form; a malformed number throws, and its
                // message is shown.
                Helper.GetLastTktNumber(number, out firstNumber, out lastNumber);
            }
            catch (Exception ex)
            {
                // Empty input gets a prompt instead of the exception's text.
                MessageBox.Show(("" == number ? "Please enter the ticket number." : ex.Message), "Refund");
                return false;
            }
            coupons = Helper.FindCoupons(number, false);
            eTicketCoupons = Helper.FindETktCoupons(number);
            dgvCoupons.DataSource = coupons;
            // This is reached only after a valid parse, so bOk_Click can parse loadedNumber again
            // without a try.
            loadedNumber = number;
            return true;
        }

        void bShowCoupons_Click(object sender, EventArgs e)
        {
            LoadCoupons();
        }

        void bOk_Click(object sender, EventArgs e)
        {
            // The dialog stays open on every early return below; DialogResult is set to OK only
            // once the host entries succeed.
            this.DialogResult = DialogResult.None;
            // Commits a checkbox still in edit so that its Selected value is read below.
            dgvCoupons.EndEdit();
            // If the agent changed the number after loading, the coupons are reloaded first, and a
            // failed reload stops the refund.
            if (tbTicketNumber.Text.Replace(" ", "") != loadedNumber && !LoadCoupons())
                return;

            string firstNumber, lastNumber;
            // firstNumber is the first document of a range. It serves both the not-found entry and
            // the cancel-refund check.
            Helper.GetLastTktNumber(loadedNumber, out firstNumber, out lastNumber);
            List<string> entries = new List<string>();
            if (null == coupons || 0 == coupons.Count)
            {
                // The host has no such ticket: its answer to the refund tells the agent so.
                entries.Add("TKRF/TN" + firstNumber);
            }
            else
            {
                // The check is made once, on the first document, and its result is applied to
                // every entry.
                bool cancelRefund = IsCancelRefund(firstNumber);
                // One entry per document, each with its chosen coupons.
                Dictionary<string, string> chosen = new Dictionary<string, string>();
                // The dictionary collects each document's coupon numbers, and the list keeps
                // documents in the order they are first seen.
                List<string> documents = new List<string>();
                for (int i = 0; i < coupons.Count; i++)
                {
                    if (!coupons[i].Selected)
                        continue;
                    string document = eTicketCoupons[i].TicketNumber;
                    if (!chosen.ContainsKey(document))
                    {
                        documents.Add(document);
                        chosen.Add(document, "");
                    }
                    // Coupon numbers are joined with dots. For example, rows (A,1), (A,2) and
                    // (B,1) give "TKRF/TNA/C1.2" and then "TKRF/TNB/C1".
                    chosen[document] += ("" == chosen[document] ? "" : ".") + eTicketCoupons[i].CouponNumber;
                }
                // If nothing is ticked, no entry is sent.
                if (0 == documents.Count)
                {
                    MessageBox.Show("Please choose the coupons to refund.", "Refund");
                    return;
                }
                foreach (string document in documents)
                    entries.Add("TKRF/TN" + document + "/C" + chosen[document] + (cancelRefund ? "/CXL" : ""));
            }

            TestForm f = new TestForm(_showCommands);
            f.commands = entries;
            if (DialogResult.OK == f.ShowDialog())
            {
                // The response holds only the answer to the last entry sent.
                MessageBox.Show((new HostMessage(f.response)).GetPlainString(false, false, false), "Refund");
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// A same-day refund of a carrier listed for cancel-refund on the agent's host.
        /// </summary>
        private bool IsCancelRefund(string ticketNumber)
        {
            // The date is the text after the 14-character label, up to the first space. The last
            // matching line wins, and the date stays empty when no line matches.
            List<string> display = Host.GetRawTicketHTEData(ticketNumber);
            string dateOfIssue = string.Empty;
            foreach (string line in display)
                if (line.Contains("DATE OF ISSUE:"))
                    dateOfIssue = line.Substring(line.IndexOf("DATE OF ISSUE:") + 14).Trim().Split(' ')[0];
            string platingCarrier = Helper.GetPlatingCarrier(new HTEChunk(display));
            // The refund is a cancel-refund only when both the date check and the carrier check
            // pass.
            return Helper.IsRefundDateOk(dateOfIssue) && Helper.IsCarrier(platingCarrier, new Viewpoint.ViewpointSrv().GetHost, Action.CancelRefund);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbTicketNumber = new System.Windows.Forms.TextBox();
            this.bShowCoupons = new System.Windows.Forms.Button();
            this.dgvCoupons = new System.Windows.Forms.DataGridView();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CouponColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoupons)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ticket number:";
            this.tbTicketNumber.Location = new System.Drawing.Point(100, 12);
            this.tbTicketNumber.MaxLength = 17;
            this.tbTicketNumber.Name = "tbTicketNumber";
            this.tbTicketNumber.Size = new System.Drawing.Size(150, 20);
            this.tbTicketNumber.TabIndex = 1;
            this.bShowCoupons.Location = new System.Drawing.Point(260, 10);
            this.bShowCoupons.Name = "bShowCoupons";
            this.bShowCoupons.Size = new System.Drawing.Size(100, 23);
            this.bShowCoupons.TabIndex = 2;
            this.bShowCoupons.Text = "Show coupons";
            this.bShowCoupons.UseVisualStyleBackColor = true;
            this.bShowCoupons.Click += new System.EventHandler(this.bShowCoupons_Click);
            this.dgvCoupons.AllowUserToAddRows = false;
            this.dgvCoupons.AllowUserToDeleteRows = false;
            this.dgvCoupons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCoupons.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCoupons.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvCoupons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Status,
            this.CouponColumn,
            this.SelectColumn});
            this.dgvCoupons.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCoupons.Location = new System.Drawing.Point(12, 42);
            this.dgvCoupons.Name = "dgvCoupons";
            this.dgvCoupons.RowHeadersVisible = false;
            this.dgvCoupons.Size = new System.Drawing.Size(549, 160);
            this.dgvCoupons.TabIndex = 3;
            this.Status.FillWeight = 30F;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.CouponColumn.HeaderText = "Coupon";
            this.CouponColumn.Name = "CouponColumn";
            this.CouponColumn.ReadOnly = true;
            this.SelectColumn.FillWeight = 20F;
            this.SelectColumn.HeaderText = "Refund";
            this.SelectColumn.Name = "SelectColumn";
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.Location = new System.Drawing.Point(405, 212);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 4;
            this.bOk.Text = "Refund";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(486, 212);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.CancelButton = this.bCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 244);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbTicketNumber);
            this.Controls.Add(this.bShowCoupons);
            this.Controls.Add(this.dgvCoupons);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "RefundForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ETicket Refund";
            this.Load += new System.EventHandler(this.RefundForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoupons)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
