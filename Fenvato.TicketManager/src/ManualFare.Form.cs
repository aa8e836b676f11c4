/*
 * Lets an agent build a manual fare per passenger type for the open booking, or, in read-only
 * mode, only view the ticket modifiers. On load it makes one PaxManualFareInfo for each distinct
 * passenger type in the PNR, each with a row per air segment. The passenger type combo switches
 * which info the screen shows, saving the screen into the old one before loading the new one.
 * Choosing a filed fare copies its data into every info and into the ticket modifiers adapter.
 * Every adapter change refreshes the XML preview, and the Checks and Request sections validate the
 * data and build XML pieces of a StoreManualFare request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Fenvato.GDTools;
using HostInterface.Transactions.DocProdFareRequote_1_0;
using static Fenvato.GDTools.StoredFareData;

namespace Fenvato.TicketManager
{
    public partial class ManualFare : GDForm
    {
        #region Members

        private const string COMBOBOX_SELECT_CAPTION = "- Select -";
        /// <summary>
        /// First item of the filed fares combo, so combo position i stands for filedFares[i - 1].
        /// </summary>
        private const string NEW_FARE_CAPTION = "New manual fare";
        /// <summary>
        /// Written into a tax's Amount to mark it exempted: TaxInTaxes skips such rows and
        /// GenerateQuoteDetails flags them with Exempt Y.
        /// </summary>
        private const string EXEMPTED = "EXEMPTED";

        /// <summary>
        /// When null, every passenger starts selected; otherwise only the passenger whose
        /// "LAST/FIRST" name equals chunk.Name does.
        /// </summary>
        public HTEChunk chunk = null;
        private bool _showCommands = true;
        private bool _readonlyForm = false;
        private string _ticketingModifiers = null;
        private Request _request = null;
        private Adapter _requestAdapter = null;
        private PNR pnr = null;
        /// <summary>
        /// One entry per distinct passenger type, in the order the PNR first shows each type, so
        /// positions here match selectPTCComboBox's items.
        /// </summary>
        private List<PaxManualFareInfo> paxTypeCodeInfoList = new List<PaxManualFareInfo>();
        /// <summary>
        /// Position of the info now on screen, or -1 before the first selection; the combo handler
        /// saves into it before switching.
        /// </summary>
        private int ptcComboSelectedPosition = -1;
        private FiledFare chosenItem = null;
        private List<FiledFare> filedFares = new List<FiledFare>();
        /// <summary>
        /// Filled by Helper.FindFiledFares with one list per filed fare, in filedFares order, and
        /// indexed with the same index as filedFares.
        /// </summary>
        private List<SafeBindingSource> taxesLists = null;
        private List<SafeBindingSource> exemptedTaxesLists = null;
        private int ZPBreakdown_DecPos = 0;

        /// <summary>
        /// The booking's filed fares when the form opened.
        /// </summary>
        private List<FiledFare> FiledFares
        {
            get { return filedFares; }
        }

        /// <summary>
        /// The ticket modifiers text the read-only form hands back on OK.
        /// </summary>
        public string TicketingModifiers
        {
            get { return _ticketingModifiers; }
            set { _ticketingModifiers = value; }
        }

        #endregion

        /// <summary>
        /// A read-only form shows the ticket modifiers of request and hands back their text;
        /// otherwise the agent builds a manual fare for the open booking, with request (a new one
        /// when null) holding its ticket modifiers.
        /// </summary>
        public ManualFare(bool showCommands, bool readonlyForm, Request request, string ticketingModifiersText)
        {
            _showCommands = showCommands;
            _readonlyForm = readonlyForm;
            InitializeComponent();
            Init(request);
            ticketingModifiers.Text = ticketingModifiersText;
        }

        private void ManualFare_Load(object sender, EventArgs e)
        {
            Helper.SetTicketingManagerFormsControlsStyles(this.Controls, new List<string> { tbBaseFare.Name, tbEquivAmount.Name, tbTotal.Name, tbRoe.Name, tbCommission.Name, tbValueCode.Name, tbNettFareAmount.Name });
            // Runs before the read-only return, so both modes show the request's ticket modifiers.
            BindTicketModifiers();
            SetupValueCode();
            if (_readonlyForm)
            {
                // Only controls placed directly on each tab page are disabled; WinForms disables
                // their child controls with them.
                foreach (TabPage page in tcManualFareBuild.TabPages)
                    foreach (Control control in page.Controls)
                        control.Enabled = false;
                selectPTCComboBox.Enabled = false;
                cbFiledFares.Enabled = false;
                generateButton.Text = "OK";
                // Returning here leaves pnr null, so the fare basis lookup does nothing in
                // read-only mode.
                return;
            }

            pnr = Host.GetCurrentPnr(true);
            List<PaxAndType> passengers = new List<PaxAndType>();
            foreach (Passenger passenger in pnr.Passengers)
            {
                PaxAndType pax = new PaxAndType();
                // The "LAST/FIRST" form is the same one compared with chunk.Name and with the
                // filed fare's passengers later on.
                pax.Name = passenger.LastName + "/" + passenger.FirstName;
                pax.PTC = passenger.PassengerType;
                pax.SelectPaxColumn = (null == chunk || pax.Name == chunk.Name);
                passengers.Add(pax);
                // Only the first passenger of each type adds an info and a combo item; for
                // example, passengers ADT, ADT, CHD give the two items ADT and CHD.
                if (!paxTypeCodeInfoList.Exists(p => p.PTCType == pax.PTC))
                {
                    PaxManualFareInfo info = new PaxManualFareInfo(pax.PTC);
                    foreach (AirSegment segment in pnr.AirSegments)
                    {
                        PnrSegment pnrSegment = new PnrSegment();
                        // The caption starts with the segment number and a dot, for example "3. ",
                        // which cbFiledFares_SelectedIndexChanged parses back into 3.
                        pnrSegment.Segment = segment.SegmentNumber + ". " + segment.Vendor + " " + segment.FlightNumber + " " + segment.BookingClass + " " +
                            segment.StartDate.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpper() + " " + segment.StartAirport + segment.EndAirport;
                        info.Segments.Add(pnrSegment);
                    }
                    paxTypeCodeInfoList.Add(info);
                    selectPTCComboBox.Items.Add(pax.PTC);
                }
            }
            paxDataGridView.DataSource = passengers;

            filedFares = Helper.FindFiledFares(true, ref taxesLists, ref exemptedTaxesLists);
            cbFiledFares.Items.Add(NEW_FARE_CAPTION);
            foreach (FiledFare fare in filedFares)
                cbFiledFares.Items.Add("Fare " + fare.Number + ": " + fare.Currency + " " + fare.Fare + ", total " + fare.Total);
            // Selecting position 0 raises cbFiledFares_SelectedIndexChanged with index -1, which
            // only clears chosenItem.
            cbFiledFares.SelectedIndex = 0;
            SetupCommission("", "");
            // Raises selectPTCComboBox_SelectedIndexChanged; ptcComboSelectedPosition is still -1,
            // so nothing is saved and the first type's info is loaded.
            if (selectPTCComboBox.Items.Count > 0)
                selectPTCComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the Tour code, Net fare and Miscellaneous pages to the ticket modifiers request
        /// through its Adapter.
        /// </summary>
        private void BindTicketModifiers()
        {
            // OnPropertyChanged writes each keystroke into the adapter, and a null value shows as
            // an empty text.
            tbTourCode.DataBindings.Add("Text", _requestAdapter, "TourCode", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The three radio buttons map onto three boolean properties of the adapter.
            rbNoTour.DataBindings.Add("Checked", _requestAdapter, "IsNoneTypeOfTour", false, DataSourceUpdateMode.OnPropertyChanged);
            rbBulkTour.DataBindings.Add("Checked", _requestAdapter, "IsBulkTour", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInclusiveTour.DataBindings.Add("Checked", _requestAdapter, "IsInclusiveTour", false, DataSourceUpdateMode.OnPropertyChanged);
            tbCommission.DataBindings.Add("Text", _requestAdapter, "Commission", false, DataSourceUpdateMode.OnPropertyChanged, "");
            tbValueCode.DataBindings.Add("Text", _requestAdapter, "ValueCodeAmount", false, DataSourceUpdateMode.OnPropertyChanged, "");
            tbNettFareCurrency.DataBindings.Add("Text", _requestAdapter, "NettFareCurrency", false, DataSourceUpdateMode.OnPropertyChanged, "");
            tbNettFareAmount.DataBindings.Add("Text", _requestAdapter, "NettFareAmount", false, DataSourceUpdateMode.OnPropertyChanged, "");
            tbAccountingInfo.DataBindings.Add("Text", _requestAdapter, "AccountancyInformation", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Also fires when cbFiledFares_SelectedIndexChanged sets adapter properties, so the
            // preview follows a chosen filed fare.
            _requestAdapter.PropertyChanged += delegate { ShowTicketModifiers(); };
        }

        private void ShowTicketModifiers()
        {
            // Shows the inner XML of the request document's root element, so the root tag itself
            // is left out.
            ticketingModifiers.Text = _request.GetTheXmlDocument().DocumentElement.InnerXml;
        }

        private void cbCommissionFormat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo position equal to CommissionFormat.AsAmount gives an amount, and every
            // other position gives a percentage.
            _requestAdapter.CommissionFormat = (int)((CommissionFormat)cbCommissionFormat.SelectedIndex == CommissionFormat.AsAmount ? CommissionFormatEnum.AsAmount : CommissionFormatEnum.AsPercentage);
        }

        private void cbValueCodeForm_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Position 0 gives the amount form, and any other position gives the percentage form.
            _requestAdapter.ValueCodeInd = (int)(0 == cbValueCodeForm.SelectedIndex ? ValueCodeFormatEnum.CommissionAmount_0000_9999 : ValueCodeFormatEnum.CommissionPercentage_0000pc_0100pc);
        }

        private void selectPTCComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when the selection is cleared, and then there is nothing to save or
            // load.
            if (selectPTCComboBox.SelectedIndex < 0)
                return;
            // Saves the edits of the type being left before the new type replaces the screen;
            // without this they would be lost.
            if (ptcComboSelectedPosition >= 0)
            {
                PaxManualFareInfo shown = paxTypeCodeInfoList[ptcComboSelectedPosition];
                SaveScreenData(ref shown);
            }
            ptcComboSelectedPosition = selectPTCComboBox.SelectedIndex;
            LoadScreenData(paxTypeCodeInfoList[ptcComboSelectedPosition]);
        }

        /// <summary>
        /// Keeps what the screen shows for the passenger type in info.
        /// </summary>
        private void SaveScreenData(ref PaxManualFareInfo info)
        {
            // Commits any cell edit in progress into the bound lists; the grids edit the info's
            // lists through their binding sources, so only the text boxes are copied below.
            segmentsDataGridView.EndEdit();
            dgvTaxes.EndEdit();
            dgvPFCs.EndEdit();
            dgvZP_Breakdown.EndEdit();
            info.Currency = tbCurrency.Text;
            info.BaseFare = tbBaseFare.Text;
            info.EquivCurrency = tbEquivCurrency.Text;
            info.EquivAmount = tbEquivAmount.Text;
            info.Total = tbTotal.Text;
            info.FareConstruction = tbFareConstruction.Text;
            info.Endorsement = tbEndorsement.Text;
            info.ZP_Breakdown_Currency = tbZP_Breakdown_Currency.Text;
        }

        private void LoadScreenData(PaxManualFareInfo info)
        {
            tbCurrency.Text = info.Currency;
            tbBaseFare.Text = info.BaseFare;
            tbEquivCurrency.Text = info.EquivCurrency;
            tbEquivAmount.Text = info.EquivAmount;
            tbTotal.Text = info.Total;
            tbFareConstruction.Text = info.FareConstruction;
            tbEndorsement.Text = info.Endorsement;
            tbZP_Breakdown_Currency.Text = info.ZP_Breakdown_Currency;
            // New binding sources point each grid at this type's own lists, so grid edits go
            // straight into info.
            segmentsDataGridView.DataSource = new SafeBindingSource { DataSource = info.Segments };
            dgvTaxes.DataSource = new SafeBindingSource { DataSource = info.Taxes };
            dgvPFCs.DataSource = new SafeBindingSource { DataSource = info.PFCs };
            dgvZP_Breakdown.DataSource = new SafeBindingSource { DataSource = info.ZP_Breakdown };
            SetupCommission(info.EquivCurrency, info.Currency);
        }

        /// <summary>
        /// Starts from a filed fare: its amounts, taxes, PFCs, breakdown, segments and ticket
        /// modifiers fill the screen, and its number is the one the ticket modifiers update.
        /// </summary>
        private void cbFiledFares_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shifted by one, because position 0 is the new manual fare caption.
            int index = cbFiledFares.SelectedIndex - 1;
            if (index < 0)
            {
                // Choosing a new manual fare only forgets the filed fare; the screen, the infos
                // and the ticket modifiers keep their values.
                chosenItem = null;
                return;
            }
            chosenItem = filedFares[index];
            _request.UpdateModifiersMods.FareNumInfo.FareNumAry.FareNum.SetValue(chosenItem.Number.ToString());
            tbPlatingCarrier.Text = chosenItem.PlatingCarrier;

            // Merges the fare's taxes with its exempted ones; for example, taxes [AA 10.00] and
            // exempted [BB] give [AA 10.00, BB EXEMPTED].
            List<Taxes> taxes = new List<Taxes>();
            foreach (Taxes tax in taxesLists[index])
                taxes.Add(tax);
            foreach (Taxes tax in exemptedTaxesLists[index])
                taxes.Add(new Taxes { Tax = tax.Tax, Amount = EXEMPTED });

            FiledFarePaxTypeSpecificInfo modifiers = null;
            foreach (PaxManualFareInfo info in paxTypeCodeInfoList)
            {
                // All entries of the fare for passengers of this type, which can be several per
                // passenger, one for each segment.
                List<FiledFarePaxTypeSpecificInfo> paxInfos = chosenItem.PaxInfoList.FindAll(p => pnr.Passengers[p.PaxAbsoluteNumber - 1].PassengerType == info.PTCType);
                if (0 == paxInfos.Count)
                    continue;
                // The first entry supplies the type's amounts; after the loop, modifiers holds the
                // first entry of the last type in list order that has any.
                FiledFarePaxTypeSpecificInfo first = paxInfos[0];
                modifiers = first;
                info.Currency = first.currency;
                info.BaseFare = first.fareAmount;
                info.EquivCurrency = first.equivCurrency;
                info.EquivAmount = first.equivFareAmount;
                info.Total = first.totalAmount;
                info.FareConstruction = first.fareCalculation;
                info.Endorsement = first.endorsement;
                // Each type gets a list of its own, so adding or removing taxes for one type
                // leaves the others' lists alone.
                info.Taxes = new List<Taxes>(taxes);
                info.PFCs = new List<PFC>(first.PFCs);
                info.ZP_Breakdown = new List<Tax>(first.ZP_Breakdown);
                info.ZP_Breakdown_Currency = first.ZP_Breakdown_Currency;
                foreach (PnrSegment segment in info.Segments)
                {
                    // Reads the segment number before the dot of the caption; for example, "3.
                    // ..." gives 3.
                    int number = int.Parse(segment.Segment.Substring(0, segment.Segment.IndexOf('.')));
                    FiledFarePaxTypeSpecificInfo onSegment = paxInfos.Find(p => p.associatedSegment == number);
                    FiledFareSegment fareSegment = chosenItem.Segments.Find(s => s.SegmentNumber == number);
                    // Ticks only the segments the fare covers for this type; uncovered segments
                    // keep their other values.
                    segment.Select = null != onSegment;
                    if (null == onSegment)
                        continue;
                    // For example, fare basis "Y" with designator "CH" gives "Y" followed by seven
                    // spaces and then "CH".
                    segment.FareBasis = string.IsNullOrEmpty(onSegment.TicketDesignators) ? onSegment.fareBasis : onSegment.fareBasis.PadRight(8) + onSegment.TicketDesignators;
                    segment.TicketDesignators = onSegment.TicketDesignators;
                    segment.Baggage = onSegment.baggageAllowance;
                    segment.NVB = fareSegment.NVB;
                    segment.NVA = fareSegment.NVA;
                    segment.NoStopOverAtOffPoint = fareSegment.NoStopOverAtOffPoint;
                }
            }
            // Ticks each passenger row whose "LAST/FIRST" name is among the fare's passengers and
            // clears the others.
            foreach (DataGridViewRow row in paxDataGridView.Rows)
                row.Cells["SelectPaxColumn"].Value = chosenItem.PaxInfoList.Exists(p => pnr.Passengers[p.PaxAbsoluteNumber - 1].LastName + "/" + pnr.Passengers[p.PaxAbsoluteNumber - 1].FirstName == (string)row.Cells["PaxName"].Value);
            // Null when no passenger type matched an entry of the fare, and then the ticket
            // modifiers stay as they are.
            if (null != modifiers)
            {
                _requestAdapter.TourCode = modifiers.TourCode;
                // The tour type is only assigned when the fare has one; otherwise the adapter's
                // current choice stays.
                if (modifiers.IsBulkTour)
                    _requestAdapter.IsBulkTour = true;
                if (modifiers.IsInclusiveTour)
                    _requestAdapter.IsInclusiveTour = true;
                // A non-empty amount wins; only then is the format set to amount, while a
                // percentage leaves the current format.
                _requestAdapter.Commission = !string.IsNullOrEmpty(modifiers.CommissionAmt) ? modifiers.CommissionAmt : modifiers.CommissionPercent;
                if (!string.IsNullOrEmpty(modifiers.CommissionAmt))
                    _requestAdapter.CommissionFormat = (int)CommissionFormatEnum.AsAmount;
                _requestAdapter.ValueCodeAmount = modifiers.ValueCode_Amt;
                // An empty indicator is passed as null.
                _requestAdapter.SetValueCodeFromXmlText(string.IsNullOrEmpty(modifiers.ValueCode_ValueInd) ? null : modifiers.ValueCode_ValueInd);
                _requestAdapter.NettFareCurrency = modifiers.NettFare_ValueInd;
                _requestAdapter.NettFareAmount = modifiers.NettFare_Amt;
                _requestAdapter.AccountancyInformation = modifiers.AccountingInfo;
            }
            // Redraws the shown type from its refreshed info; nothing is saved first, so the
            // screen's unsaved edits are replaced.
            if (ptcComboSelectedPosition >= 0)
                LoadScreenData(paxTypeCodeInfoList[ptcComboSelectedPosition]);
        }

        /// <summary>
        /// Offers the fare bases the host holds for the current segment's city pair and carrier.
        /// </summary>
        private void bFareBasisLookup_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row or without a loaded PNR, as in read-only mode.
            if (null == segmentsDataGridView.CurrentRow || null == pnr)
                return;
            int rowIndex = segmentsDataGridView.CurrentRow.Index;
            // The grid rows were built in the order of pnr.AirSegments, so a row index is also a
            // segment index.
            AirSegment segment = pnr.AirSegments[rowIndex];
            Hashtable fareBases = Helper.GetFareBasisList(segment.StartAirport, segment.EndAirport, segment.StartDate, segment.StartDate, segment.Vendor);
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (DictionaryEntry fareBasis in fareBases)
            {
                string code = (string)fareBasis.Key;
                // The code is declared inside the loop, so each item writes its own key into the
                // FareBasis cell of the row that was current when the menu opened.
                menu.Items.Add(code + "  " + fareBasis.Value, null, delegate { segmentsDataGridView.Rows[rowIndex].Cells["FareBasis"].Value = code; });
            }
            if (0 == menu.Items.Count)
                menu.Items.Add("No fare bases found for " + segment.StartAirport + segment.EndAirport + " " + segment.Vendor).Enabled = false;
            // Opens the menu just below the button.
            menu.Show(bFareBasisLookup, new System.Drawing.Point(0, bFareBasisLookup.Height));
        }

        // The grids take new rows from these buttons: Mono's grids fail when the agent types in
        // their new row.
        private void bAddTax_Click(object sender, EventArgs e)
        {
            ((SafeBindingSource)dgvTaxes.DataSource).AddNew();
        }

        private void bAddZP_Click(object sender, EventArgs e)
        {
            ((SafeBindingSource)dgvZP_Breakdown.DataSource).AddNew();
        }

        private void bAddPFC_Click(object sender, EventArgs e)
        {
            ((SafeBindingSource)dgvPFCs.DataSource).AddNew();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Checks

        /// <summary>
        /// Only the first cell (code) and the second cell (amount) are read; code must be given in
        /// upper case. For example, a row "zp" with "5.00" matches "ZP", but "zp" with "exempted"
        /// does not.
        /// </summary>
        private bool TaxInTaxes(string code)
        {
            foreach (DataGridViewRow row in dgvTaxes.Rows)
                if (null != row.Cells[0].Value && code == ((string)row.Cells[0].Value).ToUpper() && EXEMPTED != ((string)row.Cells[1].Value ?? "").ToUpper())
                    return true;
            return false;
        }

        /// <summary>
        /// A ZP tax, not exempted, is among the taxes on screen.
        /// </summary>
        private bool IsZPInTaxes()
        {
            return TaxInTaxes("ZP");
        }

        /// <summary>
        /// An XF tax, not exempted, is among the taxes on screen.
        /// </summary>
        private bool IsXFInTaxes()
        {
            return TaxInTaxes("XF");
        }

        /// <summary>
        /// True when a selected passenger is an adult; missingPTC lists the selected passengers'
        /// types.
        /// </summary>
        private bool IsAdultPaxSelected(out string missingPTC)
        {
            // Each type is listed once: the list is compared with commas around it, so "ADT, CHD"
            // becomes ",ADT,CHD," and "CHD" is found as ",CHD,".
            missingPTC = "";
            bool adult = false;
            foreach (DataGridViewRow row in paxDataGridView.Rows)
            {
                // A tick cell may still hold null, which counts as not selected.
                if (null == row.Cells["SelectPaxColumn"].Value || !(bool)row.Cells["SelectPaxColumn"].Value)
                    continue;
                string ptc = (string)row.Cells["PTC"].Value;
                if ("ADT" == ptc)
                    adult = true;
                if (!("," + missingPTC.Replace(" ", "") + ",").Contains("," + ptc + ","))
                    missingPTC += ("" == missingPTC ? "" : ", ") + ptc;
            }
            return adult;
        }

        /// <summary>
        /// Every selected passenger type has its fare currency, base fare and total, and the
        /// plating carrier is given.
        /// </summary>
        private bool CheckDetails()
        {
            foreach (DataGridViewRow row in paxDataGridView.Rows)
            {
                if (null == row.Cells["SelectPaxColumn"].Value || !(bool)row.Cells["SelectPaxColumn"].Value)
                    continue;
                // Load gave every passenger type an info, so the row's type is always found.
                PaxManualFareInfo info = paxTypeCodeInfoList.Find(p => p.PTCType == (string)row.Cells["PTC"].Value);
                if (string.IsNullOrEmpty(info.Currency) || string.IsNullOrEmpty(info.BaseFare) || string.IsNullOrEmpty(info.Total))
                {
                    MessageBox.Show("Cannot proceed further, the fare currency, base fare and total of the passenger type " + info.PTCType + " are needed.", "Error with the fare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Changing the combo saves the current screen and shows the type that is
                    // missing data.
                    selectPTCComboBox.SelectedIndex = paxTypeCodeInfoList.IndexOf(info);
                    tcManualFareBuild.SelectedTab = tpFare;
                    return false;
                }
            }
            // The carrier must be exactly two characters once trimmed; for example, " XX " passes.
            if (2 != tbPlatingCarrier.Text.Trim().Length)
            {
                MessageBox.Show("Cannot proceed further, the plating carrier is needed.", "Error with the plating carrier", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tcManualFareBuild.SelectedTab = tpFare;
                return false;
            }
            return true;
        }

        #endregion

        #region Request sections

        private string StartOfXmlRequest()
        {
            // Every other section goes between this opening and EndOfXmlRequest's closing tags.
            return "<StoreManualFare_1_0><FareMods>";
        }

        private string EndOfXmlRequest()
        {
            return "</FareMods></StoreManualFare_1_0>";
        }

        /// <summary>
        /// The rate of exchange of the fare construction, 1.00 when none is given.
        /// </summary>
        private string GenerateROE(int roeNum)
        {
            // The number is padded to two digits; for example, 1 gives "01".
            return "<ROEInfo><ROENum>" + roeNum.ToString().PadLeft(2, '0') + "</ROENum><ROE>" + (string.IsNullOrEmpty(tbRoe.Text) ? "1.00" : tbRoe.Text) + "</ROE></ROEInfo>";
        }

        /// <summary>
        /// The quote of one passenger type: its fare, equivalent, total and taxes, exempted ones
        /// flagged.
        /// </summary>
        private string GenerateQuoteDetails(PaxManualFareInfo paxInfo, int uniqueKey, int quoteNum, string consolidatedQuote)
        {
            StringBuilder buildQuote = new StringBuilder();
            buildQuote.AppendLine("<GenQuoteDetails>");
            // The key is padded to four digits, for example 7 gives "0007", and the quote number
            // to two.
            buildQuote.AppendLine("<UniqueKey>" + uniqueKey.ToString().PadLeft(4, '0') + "</UniqueKey>");
            buildQuote.AppendLine("<QuoteNum>" + quoteNum.ToString().PadLeft(2, '0') + "</QuoteNum>");
            buildQuote.AppendLine("<ConsldtdQuote>" + consolidatedQuote + "</ConsldtdQuote>");
            buildQuote.AppendLine("<BaseFareCurrency>" + paxInfo.Currency.ToUpper() + "</BaseFareCurrency>");
            buildQuote.AppendLine("<BaseFareAmt>" + paxInfo.BaseFare + "</BaseFareAmt>");
            // The decimal places are counted from the typed text by DecimalPositionHelper.
            buildQuote.AppendLine("<BaseDecPos>" + DecimalPositionHelper.CountDecimalPositions(paxInfo.BaseFare) + "</BaseDecPos>");
            buildQuote.AppendLine("<EquivCurrency>" + paxInfo.EquivCurrency.ToUpper() + "</EquivCurrency>");
            buildQuote.AppendLine("<EquivAmt>" + paxInfo.EquivAmount + "</EquivAmt>");
            // The total is in the equivalent currency when one is given and otherwise in the base
            // fare currency; for example, base "EUR" with an empty equivalent gives EUR.
            buildQuote.AppendLine("<TotCurrency>" + ("" != paxInfo.EquivCurrency ? paxInfo.EquivCurrency : paxInfo.Currency).ToUpper() + "</TotCurrency>");
            buildQuote.AppendLine("<TotAmt>" + paxInfo.Total + "</TotAmt>");
            buildQuote.AppendLine("<TotDecPos>" + DecimalPositionHelper.CountDecimalPositions(paxInfo.Total) + "</TotDecPos>");
            buildQuote.AppendLine("<TaxDataAry>");
            foreach (Taxes tax in paxInfo.Taxes)
            {
                // Rows without a tax code, such as blank rows added with the Add button, are left
                // out.
                if (string.IsNullOrEmpty(tax.Tax))
                    continue;
                // The EXEMPTED check ignores case, and the amount element carries that word as
                // well.
                bool exempted = EXEMPTED == (tax.Amount ?? "").ToUpper();
                buildQuote.AppendLine("<TaxData><Country>" + tax.Tax.ToUpper() + "</Country><Amt>" + (tax.Amount ?? "").ToUpper() + "</Amt>" + (exempted ? "<Exempt>Y</Exempt>" : "<Exempt />") + "</TaxData>");
            }
            buildQuote.AppendLine("</TaxDataAry>");
            buildQuote.AppendLine("</GenQuoteDetails>");
            return buildQuote.ToString();
        }

        /// <summary>
        /// The airports' parts of the ZP tax, with the breakdown's currency and decimal places;
        /// nothing when there is no breakdown.
        /// </summary>
        private string GenerateTaxBreakdown(PaxManualFareInfo paxInfo, int uniqueKey)
        {
            // Returning an empty string lets the caller append the result without a check.
            if (null == paxInfo.ZP_Breakdown || 0 == paxInfo.ZP_Breakdown.Count)
                return "";
            StringBuilder buildBreakdown = new StringBuilder();
            buildBreakdown.AppendLine("<TaxBreakdown>");
            buildBreakdown.AppendLine("<UniqueKey>" + uniqueKey.ToString().PadLeft(4, '0') + "</UniqueKey>");
            // The decimal places come from the info's ZP_Breakdown_DecPos and are not counted from
            // the amounts.
            buildBreakdown.AppendLine("<TaxCode>ZP</TaxCode><Currency>" + paxInfo.ZP_Breakdown_Currency.ToUpper() + "</Currency><DecPos>" + paxInfo.ZP_Breakdown_DecPos + "</DecPos>");
            buildBreakdown.AppendLine("<BreakdownAry>");
            foreach (Tax breakdown in paxInfo.ZP_Breakdown)
                buildBreakdown.AppendLine("<Breakdown><Airp>" + (breakdown.Code ?? "").ToUpper() + "</Airp><Amt>" + breakdown.Amount + "</Amt></Breakdown>");
            buildBreakdown.AppendLine("</BreakdownAry></TaxBreakdown>");
            return buildBreakdown.ToString();
        }

        private string GeneratePlatingAirVMod()
        {
            // The carrier is trimmed and upper cased; for example, " xx" gives "XX".
            return "<PlatingAirVMod><AirV>" + tbPlatingCarrier.Text.Trim().ToUpper() + "</AirV></PlatingAirVMod>";
        }

        #endregion
    }
}
