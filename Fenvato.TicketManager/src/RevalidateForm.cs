/*
 * Shows the coupons of one e-ticket, or of a ticket series, in a grid so the user can tick
 * coupons, check their segment numbers and send one revalidation command to the host for each
 * ticked coupon. On Load, FindCoupons and GetCoupons fetch each ticket from Host, turn every
 * coupon into a CouponItem row and keep the host coupons in a parallel list. The grid is then
 * bound to the first ticket's rows, segment numbers are prefilled from the supplied map, and rows
 * whose status is not OPEN or ARPT are greyed out. Select All and the OK handler match grid rows
 * to host coupons by position. DoCoupons builds each command, shows it through TestForm and
 * reports the host's reply, and chunk must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Fenvato.GDTools;

namespace Fenvato.TicketManager
{
    public class RevalidateForm : System.Windows.Forms.Form
    {
        private GroupBox groupBox2;
        private Button button1;
        private Button button2;
        private Button selectAllButton;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Must be assigned by the caller before the form loads, because RevalidateForm_Load reads
        /// its TktNumber and Name without a null check.
        /// </summary>
        public HTEChunk chunk = null;
        private DataGridView dgvRevalidate;
        private TextBox nvaTextBox;
        private TextBox nvbTextBox;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label7;
        private BindingSource bindingSource1;
        private bool infant = false;
        /// <summary>
        /// One grid row list per ticket, in ticket order; LoadCoupons binds the grid to one entry
        /// of it.
        /// </summary>
        private List<BindingList<CouponItem>> ticketCouponsList = new List<BindingList<CouponItem>>();
        /// <summary>
        /// Raw host coupons, appended by GetCoupons only for tickets the host returned. Entry k
        /// lines up with ticketCouponsList[k] only while every ticket in the series was found.
        /// </summary>
        private List<List<ETicketCoupon>> eTicketCouponsList = new List<List<ETicketCoupon>>();
        /// <summary>
        /// Starts at 0 and no code in the class changes it, so only the first ticket's rows are
        /// ever shown and acted on.
        /// </summary>
        private int currentIndex = 0;
        private CheckBox allTktsCheckBox;
        /// <summary>
        /// Keyed by ticket number with spaces removed, then by coupon number as text, giving the
        /// segment number as text. When it is null, segment numbers keep the values GetCoupons
        /// computed.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> ticketToSegmentAssociation = null;
        private CheckBox cbConfirm;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn CouponColumn;
        private DataGridViewTextBoxColumn CouponNumber;
        private DataGridViewTextBoxColumn SegmentNumber;
        private DataGridViewTextBoxColumn TicketNumber;
        private DataGridViewCheckBoxColumn SelectColumn;
        /// <summary>
        /// Passed to every TestForm that DoCoupons opens.
        /// </summary>
        private bool _showCommands = true;
        
        /// <summary>
        /// Leaves the segment map null, so no prefill happens, and keeps _showCommands true.
        /// </summary>
        public RevalidateForm()
        {
            InitializeComponent();
        }

        public RevalidateForm(Dictionary<string, Dictionary<string, string>> ticketToSegmentAssociation, bool showCommands)
        {
            _showCommands = showCommands;
            this.ticketToSegmentAssociation = ticketToSegmentAssociation;
            InitializeComponent();
        }

        // Event handlers
        void selectAllButton_Click(object sender, EventArgs e)
        {
            // Row index, stepped together with the grid rows so that row i is matched to coupon i.
            int i = 0;
            // A ticket the host did not find has no coupons and shows no rows.
            List<ETicketCoupon> eTicketCoupons = currentIndex < eTicketCouponsList.Count ? eTicketCouponsList[currentIndex] : new List<ETicketCoupon>();
            foreach (DataGridViewRow itemrows in dgvRevalidate.Rows)
            {
                // Every row is cleared first, so the click replaces the current ticks instead of
                // adding to them.
                itemrows.Cells["SelectColumn"].Value = false;
                // Setting Value from code ignores the row's ReadOnly flag, so a CKIN coupon from
                // BA is ticked even though SetUsedCouponsReadOnly greyed its row.
                if (eTicketCoupons[i].CouponStatus.CompareTo("OPEN") == 0
                    || eTicketCoupons[i].CouponStatus.CompareTo("ARPT") == 0 || 
                    (eTicketCoupons[i].CouponStatus.CompareTo("CKIN") == 0 && eTicketCoupons[i].Vendor.CompareTo("BA") == 0))
                {
                    itemrows.Cells["SelectColumn"].Value = true;
                }
                i++;
            }
        }

        /// <summary>
        /// Button2 has no DialogResult of its own: under Mono a button's DialogResult closes the
        /// dialog even when Click sets None. The dialog stays open until the confirmation box is
        /// ticked, and only then takes OK.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            if(!cbConfirm.Checked)
            {
                MessageBox.Show("Please double check that the segment numbers exactly correspond to the coupons, if that's not the case please edit manually the value of the segment numbers in the table before continuing." + Environment.NewLine + 
                                                                Environment.NewLine + 
                                                                "Once all the coupon numbers exactly correspond to the segment numbers please tick the checkbox in order to confirm so and click the OK button to proceed further.");
                // Keeps the dialog open so the user can fix segment numbers and tick the
                // confirmation box.
                this.DialogResult = DialogResult.None;
                return;
            }
            // Set before the commands are sent; the form closes only after this handler returns,
            // when every command dialog has run.
            this.DialogResult = DialogResult.OK;

            List<ETicketCoupon> selectedCoupons = new List<ETicketCoupon>();
            List<ETicketCoupon> eTicketCoupons = currentIndex < eTicketCouponsList.Count ? eTicketCouponsList[currentIndex] : new List<ETicketCoupon>();
            int i = 0;
            // allTktsCheckBox is created hidden and no code shows it, so this branch runs only if
            // the box is ticked from code.
            if (allTktsCheckBox.Checked)
            {
                List<TicketRecord> ticketRecords = Host.GetTicketRecords();
                if (ticketRecords != null && ticketRecords.Count > 0)
                {
                    string searchValue = "";
                    foreach (TicketRecord trec in ticketRecords)
                    {
                        ETicket etkt = Host.GetETicket(trec.FirstTicketNumber);
                        if (null != etkt && etkt.Coupons != null && etkt.Coupons.Count > 0)
                        {
                            List<ETicketCoupon> icoupons = etkt.Coupons;
                            if (icoupons != null && icoupons.Count > 0)
                            {
                                foreach (ETicketCoupon item in icoupons)
                                {
                                    // Built in the same format as CouponItem.Coupon in GetCoupons,
                                    // so a ticked row matches a host coupon only when its
                                    // description text is identical.
                                    searchValue = item.Vendor + " " + item.FlightNumber + " " + item.BookingClass + " " + item.StartDateString + " " + item.StartAirport + item.EndAirport + " " + item.StartTimeString;
                                    foreach (DataGridViewRow dr in dgvRevalidate.Rows)
                                    {
                                        if (dr.Cells["SelectColumn"] != null && dr.Cells["SelectColumn"].Value != null && (bool)dr.Cells["SelectColumn"].Value)
                                        {
                                            if (null != dr.Cells["CouponColumn"])
                                            {
                                                string couponValue = (string)dr.Cells["CouponColumn"].Value;
                                                if (String.IsNullOrEmpty(couponValue) == false)
                                                {
                                                    if (couponValue.CompareTo(searchValue) == 0)
                                                    {
                                                        selectedCoupons.Add(item);
                                                        // Stops at the first ticked row that matches, so
                                                        // each host coupon is added at most once.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                if (selectedCoupons != null && selectedCoupons.Count > 0)
                                {
                                    // The index restarts for each ticket record, and the collected
                                    // list is cleared afterwards so the next ticket starts empty.
                                    i = 0;
                                    foreach (DataGridViewRow dr in dgvRevalidate.Rows)
                                    {
                                        i = DoCoupons(i, selectedCoupons, dr);
                                    }
                                    selectedCoupons.Clear();
                                }
                                else
                                    MessageBox.Show("Error, coupons not found or you haven't selected any coupon.");
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow dr in dgvRevalidate.Rows)
                {
                    // The returned index feeds the next call, so row n always uses coupon n
                    // whatever happened to earlier rows.
                    i = DoCoupons(i, eTicketCoupons, dr);
                }
            }
        }

        /// <summary>
        /// Sends one command for grid row dr, using coupons[count] as its coupon. The caller passes
        /// the returned count back for the next row, so rows and coupons advance together whether
        /// or not a row is ticked, or its command failed. Any exception is swallowed and that row
        /// is skipped.
        /// </summary>
        private int DoCoupons(int count, List<ETicketCoupon> coupons, DataGridViewRow dr)
        {
            try
            {
                // A null cell value makes this cast throw, and the outer catch then skips the row.
                if ((bool)dr.Cells["SelectColumn"].Value)
                {
                    StringBuilder sb = new StringBuilder();
                    if (coupons[count].CouponStatus.CompareTo("OPEN") == 0 
                        || coupons[count].CouponStatus.CompareTo("ARPT") == 0)
                    {
                        // Non-numeric text in the editable Segment Number cell makes int.Parse
                        // throw; the whole row is then skipped without a message.
                        int segmntLbl = int.Parse((string)dr.Cells["SegmentNumber"].Value);
                        string couponValueIterator = (string)dr.Cells["TicketNumber"].Value;
                        // Example: segment 2, ticket 1251234567890, coupon 2 gives
                        // TKRETS2/TN1251234567890/C2, or TKRETS2/TNIN1251234567890/C2 when the
                        // flight status is NS.
                        sb.Append("TKRETS" + segmntLbl.ToString() + "/TN");
                        if ("NS" == coupons[count].FlightStatus.ToUpper()) sb.Append("IN");
                        sb.Append(couponValueIterator);
                        sb.Append("/C" + coupons[count].CouponNumber.ToString());
                        if (!string.IsNullOrEmpty(nvbTextBox.Text))
                        {
                            try
                            {
                                // If the date text cannot be turned into a date, the empty catch
                                // leaves the NVB part out and the command still goes ahead.
                                DateTime newDate = Utilities.GetFutureDateTime(nvbTextBox.Text.ToUpper());
                                // Dates are written as ddMMMyy in upper case with the English month
                                // name, for example 05MAR25.
                                sb.Append("/NVB" + newDate.ToString("ddMMMyy", System.Globalization.CultureInfo.InvariantCulture).ToUpper());
                            }
                            catch { }
                        }
                        if (!string.IsNullOrEmpty(nvaTextBox.Text))
                        {
                            try
                            {
                                DateTime newDate = Utilities.GetFutureDateTime(nvaTextBox.Text.ToUpper());
                                sb.Append("/NVA" + newDate.ToString("ddMMMyy", System.Globalization.CultureInfo.InvariantCulture).ToUpper());
                            }
                            catch { }
                        }
                    }
                    else if (coupons[count].CouponStatus.CompareTo("CKIN") == 0 && coupons[count].Vendor.CompareTo("BA") == 0)
                    {
                        // Example: flight 12 from LHR to JFK gives SI.BA*OFLD.BA012/LHRJFK/
                        // followed by the coupon's start date string.
                        sb.Append("SI.BA*OFLD.BA");
                        sb.Append(coupons[count].FlightNumber.PadLeft(3, '0'));
                        sb.Append("/" + coupons[count].StartAirport + coupons[count].EndAirport + "/" + coupons[count].StartDateString);
                    }
                    else
                    {
                        // In this case the builder stays empty, so nothing is sent for the row.
                        MessageBox.Show("Unable to revalidate using current status code, please check with vendor.", "Coupon " + dr.Cells["CouponColumn"].Value.ToString());
                    }

                    // Only OPEN, ARPT or CKIN-with-BA coupons reach this point with a command to
                    // send.
                    if (sb.Length > 0)
                    {
                        TestForm f = new TestForm(this._showCommands);
                        f.data = sb.ToString();
                        // A cancelled TestForm sends nothing further and shows no result message
                        // for this row.
                        if (DialogResult.OK == f.ShowDialog())
                        {
                            string result = f.response;
                            if (!string.IsNullOrEmpty(result))
                            {
                                // The reply is reduced to plain text and compared with two fixed
                                // phrases; any other text is shown to the user as a failure.
                                if ("electronic ticket revalidated" == (new HostMessage(result)).GetPlainString(true, false, false))
                                    MessageBox.Show("Revalidation successful of coupon " + dr.Cells["CouponColumn"].Value.ToString() + ".", "Coupon " + dr.Cells["CouponColumn"].Value.ToString());
                                else if ("unable to process electronic revalidation" == (new HostMessage(result)).GetPlainString(true, false, false))
                                    MessageBox.Show("This airline does not support the revalidation process", "Coupon " + dr.Cells["CouponColumn"].Value.ToString());
                                else
                                    MessageBox.Show("Revalidation failed for coupon " + dr.Cells["CouponColumn"].Value.ToString() + ": " + (new HostMessage(result)).GetPlainString(), "Coupon " + dr.Cells["CouponColumn"].Value.ToString());
                            }
                        }
                    }
                }
            }
            catch { }
            // Always runs, even after an exception or an unticked row, so rows and coupons never
            // fall out of step.
            count++;
            return count;
        }
        
        void RevalidateForm_Load(object sender, EventArgs e)
        {
            Helper.SetTicketingManagerFormsControlsStyles(this.Controls);
            // Both branches add the passenger name and the ticket number without spaces to the
            // heading label.
            if (chunk.TktNumber.Contains("-"))
            {
                label3.Text = label3.Text + chunk.Name + "  " + chunk.TktNumber.Replace(" ", "");
            }
            else
            {
                label3.Text = label3.Text + chunk.Name + "  " + chunk.TktNumber.Replace(" ", "");
                List<String> results = Host.MakeTerminalEntry("*FF");
                if (results != null && results.Count > 0)
                {
                    foreach (string s in results)
                    {
                        if (s.Contains(chunk.Name))
                        {
                            int nameIndex = s.IndexOf(chunk.Name);
                            string pnr = s.Substring(nameIndex + chunk.Name.Length);
                            pnr = pnr.TrimStart(' ');
                            nameIndex = pnr.IndexOf(' ');                            
                            break;
                        }
                    }
                }
            }
            // Only the designer columns are shown, and each one is bound to the CouponItem
            // property of the same name.
            dgvRevalidate.AutoGenerateColumns = false;
            Status.DataPropertyName = "Status";
            CouponColumn.DataPropertyName = "Coupon";
            CouponNumber.DataPropertyName = "CouponNumber";
            SelectColumn.DataPropertyName = "Selected";
            SegmentNumber.DataPropertyName = "SegmentNumber";
            TicketNumber.DataPropertyName = "TicketNumber";
            // Must run before segment prefill and the read-only pass, because both of them walk
            // the bound rows.
            ticketCouponsList = FindCoupons(chunk.TktNumber);
            // A series whose ends are not numbers has no coupons to show.
            if (null != ticketCouponsList)
                LoadCoupons(0);

            //try to fill in prefilled values of segment numbers by looking up the ticket to segment associations which were extracted from the PNR
            string keyVal = chunk.TktNumber.Replace(" ","");
            // Only rows whose hidden CouponNumber appears in the map get a new segment number; the
            // other rows keep the computed value.
            if(null != ticketToSegmentAssociation)
                if (ticketToSegmentAssociation.ContainsKey(keyVal))
                {
                    Dictionary<string, string> segmentCollection = ticketToSegmentAssociation[keyVal];
                    foreach (DataGridViewRow itemrows in dgvRevalidate.Rows)
                    {
                        string cpnNo = itemrows.Cells["CouponNumber"].Value.ToString();
                        if(segmentCollection.ContainsKey(cpnNo))
                            itemrows.Cells["SegmentNumber"].Value = segmentCollection[cpnNo];
                    }   
                }

            // Runs last, after binding and prefill, because it reads the Status cell of every
            // bound row.
            this.SetUsedCouponsReadOnly();
        }

        void SetUsedCouponsReadOnly()
        {
            foreach (DataGridViewRow itemrows in dgvRevalidate.Rows)
            {
                string stts = itemrows.Cells["Status"].Value.ToString().ToUpper();
                // The string == and != operators compare by value, so a status in any letter case
                // is matched after ToUpper.
                if ("OPEN" != stts && "ARPT" != stts)
                {
                    itemrows.ReadOnly = true;
                    itemrows.DefaultCellStyle.BackColor = Color.LightGray;
                    itemrows.DefaultCellStyle.ForeColor = Color.DarkGray;
                }
            }
        }

        /// <summary>
        /// Returns one row list per ticket. For a range such as first-last it walks every number
        /// from first to last inclusive, and it returns null when either end does not parse as a
        /// long.
        /// </summary>
        private List<BindingList<CouponItem>> FindCoupons(string ticketNumber)
        {
            List<BindingList<CouponItem>> result = new List<BindingList<CouponItem>>();
            BindingList<CouponItem> coupons = new BindingList<CouponItem>();
            string tktNo = ticketNumber.Replace(" ", "");
            
            if (tktNo.Contains("-"))
            {
                //foreach electronic ticket series
                string firstNumber = string.Empty;
                string secondNumber = string.Empty;
                Helper.GetLastTktNumber(tktNo, out firstNumber, out secondNumber);
                long n1 = 0;
                long n2 = 0;
                if (!long.TryParse(firstNumber, out n1))
                {
                    if (!long.TryParse(firstNumber, out n1))
                    {
                        return null;
                    }
                    if (!long.TryParse(secondNumber, out n2))
                    {
                        return null;
                    }
                }
                if (!long.TryParse(secondNumber, out n2))
                {
                    return null;
                }
                
                // Shared by reference across the tickets in a series, so segment numbers continue
                // from one ticket into the next.
                int segmentNumberOffset = 1; //segment numbers start from 1
                for(long l = n1; l <= n2; l++) 
                {
                    coupons = GetCoupons(l, ref segmentNumberOffset);                    
                    result.Add(coupons);
                }                
            }
            else
            {
                // A ticket the host does not return still adds one empty list, so the grid binds
                // with no rows.
                ETicket ticket = Host.GetETicket(tktNo);
                if (null != ticket)
                {
                    // Converting to long drops leading zeros, and GetCoupons pads the ticket
                    // number back to 13 digits.
                    long l = long.Parse(tktNo);
                    coupons = GetCoupons(l);
                }
                result.Add(coupons);
            }
            return result;
        }
        /// <summary>
        /// Method Generates Coupon Item List.
        /// </summary>
        /// <param name="i">Ticket Number</param>
        /// <returns>list of coupons</returns>        
        private BindingList<CouponItem> GetCoupons(long i)
        {
            int _segmentNumberOffset = 1;
            return GetCoupons(i, ref _segmentNumberOffset);
        }
        private BindingList<CouponItem> GetCoupons(long i, ref int segmentNumberOffset)
        {
            BindingList<CouponItem> coupons = new BindingList<CouponItem>();
            // When the host returns nothing, the result is an empty list and the offset is left
            // unchanged.
            ETicket ticketNum = Host.GetETicket(i.ToString());
            if (null != ticketNum)
            {
                List<ETicketCoupon> eTicketCoupons = ticketNum.Coupons;
                eTicketCouponsList.Add(eTicketCoupons);
                int previous = 1;
                bool first = true;
                int segmentNumber = 1; //the number of the current segment
                foreach (ETicketCoupon etc in eTicketCoupons)
                {
                    CouponItem c = new CouponItem();
                    c.Status = etc.CouponStatus;
                    c.Coupon = etc.Vendor + " " + etc.FlightNumber + " " + etc.BookingClass + " " + etc.StartDateString +
                        " " + etc.StartAirport + etc.EndAirport + " " + etc.StartTimeString;
                    c.CouponNumber = etc.CouponNumber.ToString();
                    c.Selected = false;
                    // A coupon number that is not higher than the previous one moves i to the next
                    // ticket number. For coupons 1,2,3,4,1,2, the last two rows carry ticket
                    // number i+1.
                    if (!first && etc.CouponNumber <= previous)
                    {
                        i++;
                    }
                    // A gap in coupon numbers skips segment numbers. For coupons 1 and 3 with
                    // offset 1, coupon 1 gets segment 1, then 3 > 2 raises the offset, so coupon 3
                    // gets segment 3.
                    if (etc.CouponNumber > segmentNumber) //new segment
                    {
                        //increment the offset
                        ++segmentNumberOffset;
                    }
                    c.SegmentNumber = (segmentNumberOffset++).ToString();

                    // Example: 12345678901 becomes 0012345678901.
                    c.TicketNumber = i.ToString().PadLeft(13, '0');
                    coupons.Add(c);
                    previous = etc.CouponNumber;
                    first = false;
                    ++segmentNumber;
                }
            }
            return coupons;
        }

        void LoadCoupons(int currentIndex)
        {
            // A new BindingSource is created for each call, and the grid is bound to the chosen
            // ticket's rows.
            BindingSource bs = new BindingSource();
            bs.DataSource = ticketCouponsList[currentIndex];
            dgvRevalidate.DataSource = bs;
        }
        void dgvRevalidate_SelectionChanged(object sender, EventArgs e)
        {
            ((DataGridView)sender).CurrentRow.Selected = false;  
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds bindingSource1, so disposing it releases that binding source too.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only button1 closes the dialog by itself, with Cancel. The CouponNumber and TicketNumber
        /// columns are hidden, but Load and DoCoupons still read them by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.allTktsCheckBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nvaTextBox = new System.Windows.Forms.TextBox();
            this.nvbTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.selectAllButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvRevalidate = new System.Windows.Forms.DataGridView();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CouponColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CouponNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SegmentNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TicketNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cbConfirm = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRevalidate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox2.Controls.Add(this.allTktsCheckBox);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.nvaTextBox);
            this.groupBox2.Controls.Add(this.nvbTextBox);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.selectAllButton);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dgvRevalidate);
            this.groupBox2.Location = new System.Drawing.Point(7, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(554, 257);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ticket details";
            // 
            // allTktsCheckBox
            // 
            this.allTktsCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.allTktsCheckBox.AutoSize = true;
            this.allTktsCheckBox.Location = new System.Drawing.Point(72, 197);
            this.allTktsCheckBox.Name = "allTktsCheckBox";
            this.allTktsCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.allTktsCheckBox.Size = new System.Drawing.Size(148, 17);
            this.allTktsCheckBox.TabIndex = 8;
            this.allTktsCheckBox.Text = "Revalidate for all tickets   ";
            this.allTktsCheckBox.UseVisualStyleBackColor = true;
            this.allTktsCheckBox.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(77, 234);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "by airline permit validation.";
            // 
            // nvaTextBox
            // 
            this.nvaTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.nvaTextBox.Location = new System.Drawing.Point(407, 167);
            this.nvaTextBox.Name = "nvaTextBox";
            this.nvaTextBox.Size = new System.Drawing.Size(74, 20);
            this.nvaTextBox.TabIndex = 7;
            // 
            // nvbTextBox
            // 
            this.nvbTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.nvbTextBox.Location = new System.Drawing.Point(265, 167);
            this.nvbTextBox.Name = "nvbTextBox";
            this.nvbTextBox.Size = new System.Drawing.Size(74, 20);
            this.nvbTextBox.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(371, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "NVA";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "NVB";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(73, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "New validity dates (optional)";
            // 
            // selectAllButton
            // 
            this.selectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectAllButton.Location = new System.Drawing.Point(455, 17);
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(75, 23);
            this.selectAllButton.TabIndex = 2;
            this.selectAllButton.Text = "Select All";
            this.selectAllButton.UseVisualStyleBackColor = true;
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(69, 217);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(408, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "* OPEN or ARPT status codes can be revalidated: any other status must be changed" +
                "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Select coupon(s) to revaildate for ";
            // 
            // dgvRevalidate
            // 
            this.dgvRevalidate.AllowUserToAddRows = false;
            this.dgvRevalidate.AllowUserToDeleteRows = false;
            this.dgvRevalidate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRevalidate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRevalidate.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRevalidate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRevalidate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRevalidate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Status,
            this.CouponColumn,
            this.CouponNumber,
            this.SegmentNumber,
            this.TicketNumber,
            this.SelectColumn});
            this.dgvRevalidate.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRevalidate.Location = new System.Drawing.Point(26, 42);
            this.dgvRevalidate.Name = "dgvRevalidate";
            this.dgvRevalidate.RowHeadersVisible = false;
            this.dgvRevalidate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRevalidate.Size = new System.Drawing.Size(504, 115);
            this.dgvRevalidate.TabIndex = 1;
            this.dgvRevalidate.SelectionChanged += new System.EventHandler(this.dgvRevalidate_SelectionChanged);
            // 
            // Status
            // 
            this.Status.FillWeight = 99.49239F;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            // 
            // CouponColumn
            // 
            this.CouponColumn.FillWeight = 99.49239F;
            this.CouponColumn.HeaderText = "Coupon";
            this.CouponColumn.Name = "CouponColumn";
            // 
            // CouponNumber
            // 
            this.CouponNumber.HeaderText = "Coupon Number";
            this.CouponNumber.Name = "CouponNumber";
            this.CouponNumber.ReadOnly = true;
            this.CouponNumber.Visible = false;
            // 
            // SegmentNumber
            // 
            this.SegmentNumber.FillWeight = 101.5228F;
            this.SegmentNumber.HeaderText = "Segment Number";
            this.SegmentNumber.Name = "SegmentNumber";
            // 
            // TicketNumber
            // 
            this.TicketNumber.HeaderText = "TicketNumber";
            this.TicketNumber.Name = "TicketNumber";
            this.TicketNumber.Visible = false;
            // 
            // SelectColumn
            // 
            this.SelectColumn.FillWeight = 99.49239F;
            this.SelectColumn.HeaderText = "Select";
            this.SelectColumn.Name = "SelectColumn";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(486, 275);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(405, 275);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = " Ok";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cbConfirm
            // 
            this.cbConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbConfirm.AutoSize = true;
            this.cbConfirm.Location = new System.Drawing.Point(12, 279);
            this.cbConfirm.Name = "cbConfirm";
            this.cbConfirm.Size = new System.Drawing.Size(345, 17);
            this.cbConfirm.TabIndex = 4;
            this.cbConfirm.Text = "I confirm that the segment numbers exactly correspond the coupons";
            this.cbConfirm.UseVisualStyleBackColor = true;
            // 
            // RevalidateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 305);
            this.Controls.Add(this.cbConfirm);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(552, 339);
            this.Name = "RevalidateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ETicket Revalidate";
            this.Load += new System.EventHandler(this.RevalidateForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRevalidate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
