/*
 * Base dialog for actions on one ticket. The constructor sets the title, the label prefix and the
 * button text from the action. The designer wires the button to a virtual handler that subclasses
 * override. Callers set chunks and selectedChunk before anything reads Chunk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// The dialogs that act on the ticket selected in the main window (void, exchange): the ticket,
    /// its coupons with their statuses, and the action's button next to Cancel.
    /// </summary>
    public class TicketCouponsForm : System.Windows.Forms.Form
    {
        public List<HTEChunk> chunks = null;
        /// <summary>
        /// Chunk cannot be read until this holds a valid index into chunks; at -1 the list index
        /// throws.
        /// </summary>
        public int selectedChunk = -1;
        protected bool _showCommands = true;

        protected GroupBox groupBox1;
        protected Label lTicket;
        protected DataGridView dgvCoupons;
        protected DataGridViewTextBoxColumn Status;
        protected DataGridViewTextBoxColumn CouponColumn;
        protected Button bOk;
        protected Button bCancel;

        protected TicketCouponsForm(bool showCommands, string title, string action)
        {
            _showCommands = showCommands;
            InitializeComponent();
            this.Text = title;
            this.lTicket.Text = action + " the ticket of ";
            this.bOk.Text = action;
        }

        protected HTEChunk Chunk
        {
            get { return chunks[selectedChunk]; }
        }

        /// <summary>
        /// This does nothing here. Since Click is wired to this virtual method, an override in a
        /// subclass runs on each click.
        /// </summary>
        protected virtual void bOk_Click(object sender, EventArgs e)
        {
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
            this.Name = "TicketCouponsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoupons)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
