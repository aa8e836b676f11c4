/*
 * Lists the current reservation's e-tickets in a combo box, shows the selected ticket's terminal
 * display, and opens the void, revalidate, refund, manual fare and exchange dialogs. Reload drives
 * the flow: it applies colour settings, disables buttons, and calls LoadComboBox, which calls
 * GetHTEData to turn raw terminal lines into HTEChunk objects and fills the combo box. It then
 * loads the coupon-to-segment map. The fields chunks, tktLink, noTickets and
 * ticketingRecordNotFound are shared between loading, the selection handler and the button
 * handlers. When the display reports no ticketing record, void, revalidate and exchange first ask
 * for a ticket number through LoadSeparateTicket and reload with it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Fenvato.GDTools;

namespace Fenvato.TicketManager 
{
    public partial class Form1 : GDForm 
    {
        private const bool _isRefundBuiltIn = true;
        private const bool _isExchangeBuiltIn = true;
        /// <summary>
        /// Parsed ticket displays for the reservation; tktLink values index into this list, and the
        /// list is handed to VoidForm and ExchangeForm.
        /// </summary>
        public List<HTEChunk> chunks = null;
        /// <summary>
        /// True when GetHTEData produced no chunks. It stays false if chunks exist but none has
        /// both a name and a ticket number; the combo box is then empty.
        /// </summary>
        private bool noTickets = false;
        /// <summary>
        /// Keys are boxed combo indexes and values are boxed chunk indexes, so handlers can unbox
        /// them with (int).
        /// </summary>
        Hashtable tktLink = new Hashtable();
        private bool isRapidRepriceInstalled = false;
        /// <summary>
        /// Lock object taken only by button1_Click.
        /// </summary>
        private static object synch = new object();
        /// <summary>
        /// Filled at the end of each Reload and passed to RevalidateForm.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> ticketToSegmentAssociation;
        /// <summary>
        /// Set by the selection handler when the display contains "TICKETING RECORD NOT FOUND".
        /// While it is true, later loads ask for ticketNumberToRetrieve instead of all of the
        /// reservation's tickets.
        /// </summary>
        private bool ticketingRecordNotFound = false;
        /// <summary>
        /// Ticket number typed into LoadSeparateTicket's prompt; it stays null until the user
        /// confirms with OK.
        /// </summary>
        private string ticketNumberToRetrieve = null;
        /// <summary>
        /// False while etktComboBox_SelectedIndexChanged runs, true otherwise.
        /// </summary>
        private bool selectedIndexChangedFinished = true;

        /// <summary>
        /// The helper lists are loaded once per form. The installer check may write the Rapid
        /// Reprice setting the first time it finds a match.
        /// </summary>
        public Form1() {
            InitializeComponent();
            Helper.LoadRefundVoidCarriersList();
            Helper.LoadRapidRepriceList();
            if (RapidRepriceInstalled()) {
                this.isRapidRepriceInstalled = true;
            }
        }

        public void Reload() {
            this.Reload(null);
        }

        /// <summary>
        /// Each step writes the status label and calls Application.DoEvents so the label repaints
        /// before the next terminal call blocks. An exception skips the remaining steps and shows
        /// its message in red bold. Buttons then stay as SetControlStates(false) left them, because
        /// only LoadComboBox turns them back on.
        /// </summary>
        public void Reload(string ticketNumber) {
            try {
                // Resets the red bold style a failed earlier load may have left on the label.
                toolStripStatusLabel1.ForeColor = Color.Black;
                toolStripStatusLabel1.Font = new Font(toolStripStatusLabel1.Font, FontStyle.Regular);
                toolStripStatusLabel1.Text = "Loading settings...";
                Application.DoEvents();

                LoadSettings();

                toolStripStatusLabel1.Text = "Setting controls...";
                Application.DoEvents();

                SetControlStates(false);

                toolStripStatusLabel1.Text = "Loading PNR and tickets...";
                Application.DoEvents();

                // LoadComboBox chooses which ticket to ask for from the fields
                // ticketingRecordNotFound and ticketNumberToRetrieve.
                this.LoadComboBox(ticketNumber);

                toolStripStatusLabel1.Text = "Loading SSRs...";
                Application.DoEvents();

                // Runs after the combo box is filled, so a failure here still leaves the tickets
                // listed.
                ticketToSegmentAssociation = Helper.GetCouponToSegmentMap(this.cbShowCommands.Checked);

                toolStripStatusLabel1.Text = "Ready";
                Application.DoEvents();
            }
            catch (Exception e) {
                toolStripStatusLabel1.Text = e.Message;
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Font = new Font(toolStripStatusLabel1.Font, FontStyle.Bold);
            }
        }

        static List<HTEChunk> GetHTEData() {
            return GetHTEData(null);
        }
        /// <summary>
        /// Handles two display shapes. A line with "TKT:" starts a full ticket section that
        /// collects lines until the next "TKT:" or the end. A line with "*TE" is a list entry whose
        /// full display is fetched by position. If neither yields a chunk, each "*TE" line becomes
        /// a chunk of its own.
        /// </summary>
        static List<HTEChunk> GetHTEData(string ticketNumber) {
            //Returns a list of HTEChunk or and empty list
            List<HTEChunk> AllChunks = new List<HTEChunk>();
            try {
                PNR pnr = Host.GetCurrentPnr(true);

                //Get Full Ticket Display
                List<string> data = Host.GetRawTicketHTEData(ticketNumber);

                // The comparison includes the trailing carriage return, which the raw terminal
                // lines keep.
                if(data!=null && data.Count!=0 && data[0] == "IGNORE AND RE-ENTER\r") {
                    if(new IgnoreAndReEnterConfirmation().UserAcceptedIgnoreAndReEntry) {
                        Host.MakeTerminalEntry("IR");
                        // The retry asks again for what was asked: the ticket number passed in, or
                        // the reservation's tickets.
                        data = Host.GetRawTicketHTEData(ticketNumber);
                    }
                }

                //Parse it and create the chunk
                if (data != null && data.Count > 0) {
                    bool isTicketHTESection = false;
                    List<string> hteSection = new List<string>();
                    foreach (string line in data) {
                        // A new "TKT:" line closes the section collected so far, which becomes a
                        // chunk whose position is the count of chunks before it. The "TKT:" line
                        // itself is added below as the first line of the next section.
                        if (line.Contains("TKT:")) { isTicketHTESection = true; if ((hteSection != null) && (hteSection.Count > 0)) { HTEChunk c = new HTEChunk(hteSection); c.TktPosition = AllChunks.Count.ToString(); AllChunks.Add(c); hteSection = new List<string>(); } }
                        else
                            if (line.Contains("*TE")) {
                                int c = 0;

                                c = line.IndexOf("*TE");
                                // Example: a line holding "*TE002" gives tePosition "002" and c =
                                // 2, so the chunk's TktPosition is "1". If fewer than three
                                // characters follow "*TE", Substring throws, and the exception
                                // reaches Reload's status label.
                                string tePosition = line.Substring(c + 3, 3);
                                // If the three characters are not a number, TryParse sets c to 0,
                                // and TktPosition becomes "-1".
                                int.TryParse(tePosition, out c);

                                List<string> nextHTESection = Host.GetRawTEData("*TE" + tePosition);

                                if (nextHTESection != null && nextHTESection.Count > 0) {                                    
                                    // A ticket the terminal can't display gets no chunk, so it
                                    // never reaches the combo box.
                                    if (nextHTESection.Count > 0 && "UNABLE TO PROCESS ELECTRONIC TICKET DISPLAY\r" == nextHTESection[0]) {
                                        continue;
                                    }

                                    StringBuilder sb = new StringBuilder();
                                    foreach (string x in nextHTESection) {
                                        sb.Append(x);
                                    }
                                    HTEChunk chunk = new HTEChunk(nextHTESection);
                                    // TktPosition is the ticket's place in the terminal's list,
                                    // counted from 0 and stored as text, so a ticket skipped before
                                    // it doesn't move it.
                                    chunk.TktPosition = (c - 1).ToString();
                                    AllChunks.Add(chunk);
                                }
                            }

                        // Runs after the "TKT:" test, so lines before the first "TKT:" are never
                        // collected.
                        if (isTicketHTESection) hteSection.Add(line);
                    }

                    // Closes the last section, which no later "TKT:" line closed.
                    if ((hteSection != null) && (hteSection.Count > 0)) {
                        HTEChunk c = new HTEChunk(hteSection);
                        c.TktPosition = AllChunks.Count.ToString();
                        AllChunks.Add(c);
                    }

                    // Used only when no section or fetched display produced a chunk. Each "*TE"
                    // line becomes a one-line chunk numbered in list order.
                    if (AllChunks.Count < 1) {
                        foreach (string line in data) {
                            if (line.Contains("*TE")) {
                                HTEChunk c = new HTEChunk(line);
                                c.TktPosition = AllChunks.Count.ToString();
                                AllChunks.Add(c);
                                hteSection = new List<string>();
                            }
                        }
                    }
                }
            }
            catch {
                throw;
            }

            return AllChunks;
        }

        private void Form1_Load(object sender, EventArgs e) {
            this.Reload();
        }

        /// <summary>
        /// If a stored colour can't be read, that colour falls back to its default while the other
        /// is still applied.
        /// </summary>
        private void LoadSettings() {
            Helper.SetTicketingManagerFormsControlsStyles(this.Controls);
            try {
                this.textBox1.BackColor = Fenvato.TicketManager.Properties.Settings.Default.BackColor;
            }
            catch {
                this.textBox1.BackColor = Color.Blue;
            }
            try {
                this.textBox1.ForeColor = Fenvato.TicketManager.Properties.Settings.Default.ForeColor;
            }
            catch {
                this.textBox1.ForeColor = Color.Yellow;
            }
        }

        private void LoadComboBox() {
            LoadComboBox(null);
        }

        private void LoadComboBox(string ticketNumber) {
            this.noTickets = false;
            int selectedComboBoxEntry = this.etktComboBox.SelectedIndex;
            // The combo items and tktLink are cleared together so their keys and indexes stay in
            // step.
            if (null != this.etktComboBox.Items) {
                this.etktComboBox.Items.Clear();
                this.tktLink.Clear();
            }
            // A null ticket number asks for all of the reservation's tickets.
            this.chunks = GetHTEData(this.ticketingRecordNotFound ? ticketNumberToRetrieve : null);

            string sLine = null;
            int j = 0;
            if (chunks != null && chunks.Count > 0) {
                foreach (HTEChunk chunk in chunks) {
                    // A chunk without a name or ticket number gets no entry. Its index then never
                    // appears in tktLink, and the actions can't reach it.
                    if (!string.IsNullOrEmpty(chunk.Name) && !string.IsNullOrEmpty(chunk.TktNumber)) {
                        sLine = chunk.Name + "   " + chunk.TktNumber.Replace(" ", "");
                        j = this.etktComboBox.Items.Add(sLine);
                        // The key is the combo index returned by Add, so keys stay in step with
                        // combo order; the value is the chunk's index.
                        tktLink.Add(j, chunks.IndexOf(chunk));
                    }
                }
            }
            else {
                PNR r = null;
                try {
                    // A failure to read the reservation is swallowed; r stays null and the else
                    // branch below runs.
                    r = Host.GetCurrentPnr(false);
                }
                catch {
                }
                if (null != r && null != r.Passengers && r.Passengers.Count > 0) {
                    foreach (Passenger passenger in r.Passengers) {
                        sLine = passenger.LastName + "/" + passenger.FirstName;
                        j = this.etktComboBox.Items.Add(sLine);
                    }
                    // Passenger entries get no tktLink keys, so void, revalidate and exchange do
                    // nothing for them. Refund and manual fare still work with no ticket.
                    noTickets = true;
                    this.manualFareBuildButton.Visible = true;
                    this.refundButton.Visible = true;
                    label1.Text = "Passengers:";
                }
                else {
                    noTickets = true;
                    this.refundButton.Visible = true;
                }
            }

            // The buttons are enabled before the first entry is selected, so a failure in the
            // selection below doesn't leave them disabled.
            SetControlStates(true);

            try {
                if (null != this.etktComboBox) {
                    if (this.etktComboBox.Items.Count > 0)
                        this.etktComboBox.SelectedIndex = 0;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Refund and manual fare are always enabled, so they stay usable during loading. Void,
        /// revalidate and exchange follow the argument. Only the ticket branch makes exchange
        /// visible again.
        /// </summary>
        private void SetControlStates(bool enabled) {
            if (!noTickets) {
                this.voidButton.Enabled = enabled;
                this.exchangeButton.Visible = true;
                this.exchangeButton.Enabled = enabled;
                this.refundButton.Visible = true;
                this.refundButton.Enabled = true;
                this.revalidateButton.Enabled = enabled;
                this.manualFareBuildButton.Enabled = true;
            }
            else {
                this.voidButton.Enabled = enabled;
                this.refundButton.Visible = true;
                this.refundButton.Enabled = true;
                this.manualFareBuildButton.Enabled = true;
                this.exchangeButton.Enabled = enabled;
                this.revalidateButton.Enabled = enabled;
            }
        }

        private void etktComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            this.selectedIndexChangedFinished = false;
            if (null != this.etktComboBox) {
                if (null != this.etktComboBox.Items) {
                    // With a single entry there is no list to pick from, and a list of passengers
                    // names no ticket, so the branch below shows the reservation's own display or
                    // the separately entered ticket instead of a *TE position.
                    if (this.etktComboBox.Items.Count > 1 && !noTickets) {
                        if (this.etktComboBox.SelectedIndex > -1) {
                            if (!noTickets) {
                                // tktLink maps a combo index to the chunk's index, since entries
                                // without a name or ticket number are skipped and combo indexes
                                // can drift from chunk indexes.
                                string tktPosition = this.tktLink[etktComboBox.SelectedIndex].ToString();
                                // TktPosition counts from 0, while *TE positions count from 1 and
                                // are padded to three digits. Example: TktPosition "1" gives
                                // chunkPosition1 = 2 and the request "*TE002".
                                int chunkPosition1 = int.Parse(chunks[int.Parse(tktPosition)].TktPosition);
                                chunkPosition1++;
                                string ticketNumber = chunks[int.Parse(tktPosition)].TktNumber.Replace(" ", "");
                                List<string> data = Host.GetRawTEData("*TE" + chunkPosition1.ToString().PadLeft(3, '0'));

                                this.textBox1.Text = string.Empty;
                                if (data != null && data.Count > 0) {
                                    StringBuilder htebuff = new StringBuilder();
                                    foreach (string line in data) {
                                        if (line.Contains("UNABLE TO PROCESS")) {
                                        }
                                        htebuff.AppendLine(line);
                                    }
                                    this.textBox1.Text = htebuff.ToString();
                                }
                            }
                        }
                    }
                    else {
                        // After a failed lookup, a ticket number entered by the user is requested
                        // directly with "*TE/". Otherwise the reservation's whole ticket display
                        // is requested.
                        List<string> data = Host.GetRawTEData(this.ticketingRecordNotFound && null != this.ticketNumberToRetrieve ? "*TE/" + this.ticketNumberToRetrieve : "*HTE");
                        if(data!=null && data.Count!=0 && data[0] == "IGNORE AND RE-ENTER\r") {
                            if(new IgnoreAndReEnterConfirmation().UserAcceptedIgnoreAndReEntry) {
                                Host.MakeTerminalEntry("IR");
                                // After IR, the display is fetched through GetRawTicketHTEData for
                                // ticketNumberToRetrieve, which is null when no number has been
                                // entered.
                                data = Host.GetRawTicketHTEData(this.ticketNumberToRetrieve);
                            }
                        }
                        // The flag is cleared only when no number has been entered; the loop below
                        // sets it again if the text reappears. Once a number is entered the flag
                        // stays true, so later reloads keep asking for that ticket.
                        if (null == this.ticketNumberToRetrieve)
                            this.ticketingRecordNotFound = false;
                        this.textBox1.Text = string.Empty;
                        if (data != null && data.Count > 0) {
                            StringBuilder htebuff = new StringBuilder();
                            foreach (string line in data) {
                                if (line.Contains("TICKETING RECORD NOT FOUND"))
                                    this.ticketingRecordNotFound = true;
                                htebuff.AppendLine(line);
                            }
                            this.textBox1.Text = htebuff.ToString();
                        }
                    }
                }
            }
            this.selectedIndexChangedFinished = true;
        }

        /// <summary>
        /// Offers the last entered number as the default. OK stores the new number and Cancel keeps
        /// the old one, and both reload. It returns false on Cancel so the calling action stops. On
        /// OK the caller goes on with the reloaded list.
        /// </summary>
        private bool LoadSeparateTicket() {
            if (this.ticketingRecordNotFound) {
                string suggestion = (null != this.ticketNumberToRetrieve ? this.ticketNumberToRetrieve : string.Empty);
                DialogResult result = InputBox.Show("Ticket not found", "No ticket are associated with this PNR, please enter the ticket number to retrieve or click Cancel:", 13, ref suggestion);
                if (result == DialogResult.OK)
                    this.ticketNumberToRetrieve = suggestion;
                this.Reload(this.ticketingRecordNotFound ? this.ticketNumberToRetrieve : null);
                if (result != DialogResult.OK)
                    return false;
            }
            return true;
        }

        private void voidButton_Click(object sender, EventArgs e) {
            // LoadSeparateTicket reloads the list, so SelectedIndex below refers to the new
            // entries.
            if (this.ticketingRecordNotFound)
                if (!LoadSeparateTicket())
                    return;
            // Only a listed ticket has a chunk: passengers listed in its place have none.
            if (tktLink.ContainsKey(etktComboBox.SelectedIndex)) {
                VoidForm voidForm = new VoidForm(this.cbShowCommands.Checked);
                voidForm.chunks = chunks;
                voidForm.selectedChunk = (int)this.tktLink[this.etktComboBox.SelectedIndex];
                // The list is reloaded only when the void dialog returns OK.
                if (DialogResult.OK == voidForm.ShowDialog()) {
                    this.Reload(this.ticketingRecordNotFound ? this.ticketNumberToRetrieve : null);}
            }
        }
        

        private void revalidateButton_Click(object sender, EventArgs e) {
            if (this.ticketingRecordNotFound)
                if (!LoadSeparateTicket())
                    return;
            if (tktLink.ContainsKey(etktComboBox.SelectedIndex)) {
                // The revalidate dialog gets the segment map built by the last Reload; the list is
                // reloaded however the dialog closes.
                RevalidateForm revalidateForm = new RevalidateForm(ticketToSegmentAssociation, this.cbShowCommands.Checked);
                revalidateForm.chunk = chunks[(int)tktLink[etktComboBox.SelectedIndex]];
                revalidateForm.ShowDialog();
                this.Reload(this.ticketingRecordNotFound ? this.ticketNumberToRetrieve : null);
            }
        }

        /// <summary>
        /// Refund needs no listed ticket: with passengers only, or with nothing selected, the form
        /// opens with an empty ticket number.
        /// </summary>
        private void refundButton_Click(object sender, EventArgs e) {
            RefundForm f = new RefundForm(this.cbShowCommands.Checked);
            if (this.noTickets) {
                f.TktNumber = string.Empty;
            }
            else {
                if (this.etktComboBox.SelectedIndex == -1)
                    f.TktNumber = string.Empty;
                else {
                    string rawTicketInfo = (string)this.etktComboBox.SelectedItem;
                    if (!string.IsNullOrEmpty(rawTicketInfo)) {
                        // Consecutive spaces produce empty tokens, and the regex rejects them
                        // because it needs at least one character.
                        string[] parsedInfoSplitBySpace = rawTicketInfo.Split(' ');
                        // Example: for the entry "NAME   0011234567890-891", the token
                        // "0011234567890-891" matches. Helper.GetLastTktNumber then splits it, and
                        // its first number goes to the form. If several tokens match, the last one
                        // wins.
                        Regex rgx = new Regex(@"^(?<TicketNoLeftHandSide>[ 0-9]+)(-(?<LastTicketNoRightHandSide>[0-9]{3}))?$");
                        if (null != parsedInfoSplitBySpace && parsedInfoSplitBySpace.Length > 0)
                            foreach (string parsedInfo in parsedInfoSplitBySpace) {
                                if (rgx.Match(parsedInfo).Success) {
                                    string lastNumber = null;
                                    string firstNumber = null;
                                    try {
                                        Helper.GetLastTktNumber(parsedInfo, out firstNumber, out lastNumber);
                                    }
                                    catch {
                                    }
                                    // If GetLastTktNumber throws, firstNumber stays null, and
                                    // TktNumber is set to null.
                                    f.TktNumber = firstNumber;
                                }
                            }
                    }
                }
            }

            f.ShowDialog();
            // Reload() passes no ticket number; LoadComboBox still reads the fields for it.
            this.Reload();
        }

        private void manualFareBuildButton_Click(object sender, EventArgs e) {
            // With passengers only or no selection, the dialog opens with no chunk. Otherwise it
            // gets the selected ticket's chunk through tktLink.
            ManualFare f=new ManualFare(this.cbShowCommands.Checked,false,null,null);
            if (this.noTickets) {
                f.chunk = null;
            } else {
                if (this.etktComboBox.SelectedIndex == -1)
                    f.chunk = null;
                else f.chunk= chunks[(int)this.tktLink[this.etktComboBox.SelectedIndex]];
            }
            f.ShowDialog();
            this.Reload();
        }

        private void exchangeButton_Click(object sender, EventArgs e) {
            if (this.ticketingRecordNotFound)
                if (!LoadSeparateTicket())
                    return;
            if (tktLink.ContainsKey(etktComboBox.SelectedIndex)) {
                string platingCarrier=string.Empty;
                // Spaces are removed so the dash test and the number parsing see only the digits
                // and the dash.
                string ticketNumber = chunks[(int)tktLink[etktComboBox.SelectedIndex]].TktNumber.Replace(" ", "");
                // A dashed number is a range. Helper.GetLastTktNumber gives its first and last
                // numbers. Each number in between is looked up, and the first ticket found
                // supplies the plating carrier. If either end fails to parse, the carrier stays
                // empty and the exchange dialog opens.
                if (ticketNumber.Contains("-")) {
                    string first;
                    string last;
                    Helper.GetLastTktNumber(ticketNumber, out first, out last);
                    long ftn = 0;
                    long ltn = 0;
                    if (long.TryParse(first, out ftn)) {
                        if (long.TryParse(last, out ltn)) {
                            for (long i = ftn; i <= ltn; i++) {
                                ETicket ticket = Host.GetETicket(i.ToString());
                                if (null != ticket) {
                                    platingCarrier = ticket.PlatingCarrier;
                                    break;
                                }
                            }
                        }
                    }
                }
                else {
                    ETicket ticket = Host.GetETicket(ticketNumber);
                    if (null != ticket) {
                        platingCarrier = ticket.PlatingCarrier;
                    }
                }
                // The message replaces the exchange dialog only when the installer was found and
                // the carrier is on the list Helper.LoadRapidRepriceList loaded. An empty carrier
                // always leads to the dialog.
                if (this.isRapidRepriceInstalled && (!string.IsNullOrEmpty(platingCarrier) && Helper.IsInRRList(platingCarrier))) {
                    MessageBox.Show("Rapid Reprice is installed please use it for Manual Fares");
                } else {
                    ExchangeForm exchangeForm = new ExchangeForm(this.cbShowCommands.Checked);
                    exchangeForm.chunks = this.chunks;
                    exchangeForm.selectedChunk = (int)this.tktLink[this.etktComboBox.SelectedIndex];
                    exchangeForm.ShowDialog();
                    this.Reload(this.ticketingRecordNotFound ? this.ticketNumberToRetrieve : null);
                }
            }
        }

        private void closeButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// The chosen colour is applied at once and saved to user settings, so LoadSettings
        /// restores it on the next Reload or run.
        /// </summary>
        private void backgroundColourToolStripMenuItem_Click(object sender, EventArgs e) {
            ColorDialog d = new ColorDialog();
            d.Color = this.BackColor;
            if (DialogResult.OK == d.ShowDialog()) {
                this.textBox1.BackColor = d.Color;
                Fenvato.TicketManager.Properties.Settings.Default.BackColor = d.Color;
                Fenvato.TicketManager.Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Same as the background handler, for the text colour.
        /// </summary>
        private void foregroundColourToolStripMenuItem_Click(object sender, EventArgs e) {
            ColorDialog d = new ColorDialog();
            d.Color = this.ForeColor;
            if (DialogResult.OK == d.ShowDialog()) {
                this.textBox1.ForeColor = d.Color;
                Fenvato.TicketManager.Properties.Settings.Default.ForeColor = d.Color;
                Fenvato.TicketManager.Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// When a configured installer name is set, it must equal a found installer name exactly
        /// under CompareTo. Otherwise the first installer whose upper-cased name contains "RAPID
        /// REPRICE" is saved as the configured one, so later runs use the exact match. With no
        /// installers found, the result is false.
        /// </summary>
        bool RapidRepriceInstalled() {
            bool result = false;
            Hashtable ht = Utilities.SearchForInstallers();
            if (null != ht && ht.Count > 0) {
                string configuredInstaller = Fenvato.TicketManager.Properties.Settings.Default.RapidReprice;
                if (!string.IsNullOrEmpty(configuredInstaller)) {
                    foreach (string installer in ht.Keys) {
                        if (installer.CompareTo(configuredInstaller) == 0) {
                            result = true;
                            break;
                        }
                    }
                }
                else {
                    foreach (string installer in ht.Keys) {
                        if (installer.ToUpper().Contains("RAPID REPRICE")) {
                            Fenvato.TicketManager.Properties.Settings.Default.RapidReprice = installer;
                            Fenvato.TicketManager.Properties.Settings.Default.Save();
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Handler for button1, which the designer creates hidden with the text "Test".
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            lock (synch) {
                MessageBox.Show("In the lock...");
                int i = 1;
                while (true) i++;
            }
        }

        /// <summary>
        /// Disposes the designer's container when there is one, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
