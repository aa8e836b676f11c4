/*
 * Sends each of its entries to the host in order and keeps the answer to the last one. When
 * commands is set, it wins over data. Without showCommands, ShowDialog sends at once and returns
 * OK with no window. With showCommands, Load sends and logs each entry, and Shown closes the
 * dialog with OK when the agent need not wait.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fenvato.GDTools;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// Sends host entries for the other forms: its commands when set, else its data entry. The
    /// host's tagged answer to the last entry is kept in response. With showCommands the agent
    /// sees each entry and its answer in a dialog.
    /// </summary>
    public class TestForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set this before ShowDialog; when it is null, data is sent as the only entry.
        /// </summary>
        public List<string> commands = null;
        public string data = null;
        public string response = null;

        private bool _showCommands = false;
        private bool _waitForAgent = true;
        private System.ComponentModel.IContainer components = null;
        private TextBox tbEntries;
        private Button bOk;
        private Button bCancel;

        public TestForm(bool showCommands)
        {
            _showCommands = showCommands;
            InitializeComponent();
        }

        /// <summary>
        /// Sends the entries; with showCommands the agent sees them and closes the dialog.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            // This hides Form.ShowDialog rather than overriding it. A call made through a Form
            // reference reaches the base method and skips the path that sends without a window.
            return ShowDialog(true);
        }

        /// <summary>
        /// Sends the entries; with showCommands they are shown, and without waitForAgent the
        /// dialog closes itself with OK once they are answered.
        /// </summary>
        public DialogResult ShowDialog(bool waitForAgent)
        {
            _waitForAgent = waitForAgent;
            if (!_showCommands)
            {
                SendEntries();
                // This returns OK whatever the host answered.
                return DialogResult.OK;
            }
            return base.ShowDialog();
        }

        private void SendEntries()
        {
            List<string> entries = null != commands ? commands : new List<string> { data };
            foreach (string entry in entries)
            {
                // Each answer overwrites the last.
                response = Host.SendTerminalEntry(entry);
                if (_showCommands)
                    tbEntries.AppendText("> " + entry + Environment.NewLine + response.Replace("<CARRIAGE_RETURN/>", Environment.NewLine) + Environment.NewLine);
            }
        }

        /// <summary>
        /// Entries are sent while the form loads, before it appears.
        /// </summary>
        private void TestForm_Load(object sender, EventArgs e)
        {
            SendEntries();
        }

        private void TestForm_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load has sent everything, so closing here reports OK once every
            // entry has an answer.
            if (!_waitForAgent)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbEntries = new System.Windows.Forms.TextBox();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.tbEntries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEntries.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbEntries.Location = new System.Drawing.Point(12, 12);
            this.tbEntries.Multiline = true;
            this.tbEntries.Name = "tbEntries";
            this.tbEntries.ReadOnly = true;
            this.tbEntries.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbEntries.Size = new System.Drawing.Size(560, 300);
            this.tbEntries.TabIndex = 0;
            this.tbEntries.WordWrap = false;
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOk.Location = new System.Drawing.Point(416, 322);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "OK";
            this.bOk.UseVisualStyleBackColor = true;
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(497, 322);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.AcceptButton = this.bOk;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.tbEntries);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.Name = "TestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Host entries";
            this.Load += new System.EventHandler(this.TestForm_Load);
            this.Shown += new System.EventHandler(this.TestForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
