using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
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
    public class ExchangeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The forms of payment in the order of EmptyFieldsForm's combo, whose first entry is
        /// "- Select -".
        /// </summary>
        public enum formOfPayment
        {
            Select,
            Agt,
            Invoice,
            CreditCard,
            FreeText,
            Cash,
            Cheque
        }

        private const string FORM_OF_PAYMENT_FIELD = "FORM OF PAYMENT";

        public List<HTEChunk> chunks = null;
        public int selectedChunk = -1;
        private bool _showCommands = true;

        private GroupBox groupBox1;
        private Label lTicket;
        private DataGridView dgvCoupons;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn CouponColumn;
        private Button bOk;
        private Button bCancel;

        public ExchangeForm(bool showCommands)
        {
            _showCommands = showCommands;
            InitializeComponent();
        }

        /// <summary>
        /// The labels of the forms of payment, keyed by form of payment, in the combo's order.
        /// </summary>
        public static List<KeyValuePair<formOfPayment, string>> GetFopLabelKeys()
        {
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

        private HTEChunk Chunk
        {
            get { return chunks[selectedChunk]; }
        }

        void ExchangeForm_Load(object sender, EventArgs e)
        {
            Helper.SetTicketingManagerFormsControlsStyles(this.Controls);
            lTicket.Text = lTicket.Text + Chunk.Name + "  " + Chunk.TktNumber.Replace(" ", "");
            List<ETicketCoupon> coupons = Helper.FindETktCoupons(Chunk.TktNumber);
            if (null != coupons)
                foreach (ETicketCoupon coupon in coupons)
                    dgvCoupons.Rows.Add(coupon.CouponStatus, coupon.TicketNumber + " C" + coupon.CouponNumber + "  " + coupon.Vendor + " " + coupon.FlightNumber + " " +
                        coupon.BookingClass + " " + coupon.StartDateString + " " + coupon.StartAirport + coupon.EndAirport);
        }

        /// <summary>
        /// The field names of a fill-in format: the text before each &lt;TABSTOP/&gt;, after the
        /// previous field's dots and the last line break.
        /// </summary>
        public static List<string> GetFieldNames(string format)
        {
            List<string> names = new List<string>();
            string[] parts = format.Replace("\r", "").Replace("\n", "").Split(new string[] { "<TABSTOP/>" }, StringSplitOptions.None);
            for (int i = 0; i < parts.Length - 1; i++)
            {
                string[] lines = parts[i].Split(new string[] { "<CARRIAGE_RETURN/>" }, StringSplitOptions.None);
                names.Add(lines[lines.Length - 1].TrimStart('.').Trim());
            }
            return names;
        }

        private string SendToHost(string entry)
        {
            TestForm f = new TestForm(_showCommands);
            f.data = entry;
            return DialogResult.OK == f.ShowDialog() ? f.response : null;
        }

        void bOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            string firstNumber, lastNumber;
            Helper.GetLastTktNumber(Chunk.TktNumber.Replace(" ", ""), out firstNumber, out lastNumber);

            string mask = SendToHost("TKXF");
            string format = null == mask ? null : SendToHost("TKXF/TN" + firstNumber);
            if (null == format)
                return;
            if (!format.Contains("<TABSTOP/>"))
            {
                MessageBox.Show((new HostMessage(format)).GetPlainString(false, false, false), "Exchange");
                return;
            }

            List<string> names = GetFieldNames(mask);
            FIF fif;
            try
            {
                fif = new FIF(format, mask, false, names);
                Helper.TmuFexPdTaxesMaskWorkaround workaround = new Helper.TmuFexPdTaxesMaskWorkaround(fif);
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

            int fopPosition = names.IndexOf(FORM_OF_PAYMENT_FIELD);
            EmptyFieldsForm emptyFieldsForm = new EmptyFieldsForm(fif, true, new List<int> { fopPosition }, "Exchange of ticket " + firstNumber, 0);
            if (DialogResult.OK != emptyFieldsForm.ShowDialog())
                return;
            string fop = emptyFieldsForm.GetFOP();
            if (string.IsNullOrEmpty(fop))
            {
                MessageBox.Show("Please choose the form of payment of the full amount.", "Exchange");
                return;
            }
            fif.Fill(fopPosition, fop);

            string answer = SendToHost(fif.GetTaggedFIFString());
            if (null == answer)
                return;
            if ((new HostMessage(answer)).GetPlainString(false, false, false).StartsWith("ADDITIONAL COLLECTION"))
            {
                PaymentForm paymentForm = new PaymentForm();
                paymentForm.ShowDialog();
                string additionalFop = GetFop(paymentForm);
                if (null == additionalFop)
                {
                    MessageBox.Show("The exchange needs the form of payment of the additional collection.", "Exchange");
                    return;
                }
                answer = SendToHost("TKXP/" + additionalFop);
                if (null == answer)
                    return;
            }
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
            if (paymentForm.Cash)
                return "S";
            if (paymentForm.Cheque)
                return "CK";
            if (paymentForm.AgtNonRef)
                return "NONREF" + paymentForm.AgtFreeTxt;
            if (paymentForm.CreditCard)
                return paymentForm.CCNumber + "*D" + paymentForm.CCExpiryDate + (string.IsNullOrEmpty(paymentForm.CCAuthCode) ? string.Empty : "*A" + paymentForm.CCAuthCode);
            if (paymentForm.FreeText)
                return "MS " + paymentForm.FreeTxt;
            if (paymentForm.Inv)
                return "INV " + paymentForm.InvText;
            return null;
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lTicket = new System.Windows.Forms.Label();
            this.dgvCoupons = new System.Windows.Forms.DataGridView();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CouponColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoupons)).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lTicket);
            this.groupBox1.Controls.Add(this.dgvCoupons);
            this.groupBox1.Location = new System.Drawing.Point(7, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(554, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ticket details";
            this.lTicket.AutoSize = true;
            this.lTicket.Location = new System.Drawing.Point(23, 19);
            this.lTicket.Name = "lTicket";
            this.lTicket.Size = new System.Drawing.Size(120, 13);
            this.lTicket.TabIndex = 0;
            this.lTicket.Text = "Exchange the ticket of ";
            this.dgvCoupons.AllowUserToAddRows = false;
            this.dgvCoupons.AllowUserToDeleteRows = false;
            this.dgvCoupons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCoupons.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCoupons.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvCoupons.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCoupons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Status,
            this.CouponColumn});
            this.dgvCoupons.Location = new System.Drawing.Point(26, 42);
            this.dgvCoupons.Name = "dgvCoupons";
            this.dgvCoupons.ReadOnly = true;
            this.dgvCoupons.RowHeadersVisible = false;
            this.dgvCoupons.Size = new System.Drawing.Size(504, 140);
            this.dgvCoupons.TabIndex = 1;
            this.Status.FillWeight = 30F;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.CouponColumn.HeaderText = "Coupon";
            this.CouponColumn.Name = "CouponColumn";
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.Location = new System.Drawing.Point(405, 220);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "Exchange";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(486, 220);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.AcceptButton = this.bOk;
            this.CancelButton = this.bCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 252);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "ExchangeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ETicket Exchange";
            this.Load += new System.EventHandler(this.ExchangeForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoupons)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
