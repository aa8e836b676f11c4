/*
 * Builds a manual fare from the form's grids and text boxes and files it with the host. The
 * generate handler first checks taxes, PFCs, the ZP breakdown, segments and passengers, and stops
 * at the first failure with a message and a switch to the tab that needs attention. It then saves
 * the screen into the current passenger type's entry and appends the XML sections, built by the
 * Generate methods, for each included passenger type, all sections of one type sharing a one-based
 * key. The single-line request is stored, the ticketing modifiers are stored from a separate
 * request object, and an End Transact is tried, whose failure text decides what the user sees
 * next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Fenvato.GDTools;
using HostInterface.Transactions.DocProdFareRequote_1_0;
using System.Data.Odbc;
using System.Data;
using System.Reflection;
using static Fenvato.GDTools.StoredFareData;

namespace Fenvato.TicketManager
{
    /// <summary>
    /// Form for building and storing a manual fare.
    /// </summary>
    public partial class ManualFare : GDForm
    {
        /// <summary>
        /// Called when button with caption 'generate' is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void generateButton_Click(object sender, EventArgs e)
        {
            // A read-only form skips every check and host call and only hands back the ticketing
            // modifiers text with an OK result.
            if (_readonlyForm)
            {
                DialogResult = DialogResult.OK;
                TicketingModifiers = ticketingModifiers.Text;
                Close();
            }
            else
            {

                // The scan stops at the first row whose code is XF. The flag is set only when that
                // row's second cell is anything other than EXEMPTED, empty included, so an exempted
                // XF row never triggers the PFC check below.
                bool foundExemptedTax = false;
                if (null != dgvTaxes.Rows && dgvTaxes.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvTaxes.Rows)
                    {
                        if (null != row.Cells[0].Value)
                            if (!string.IsNullOrEmpty((string)row.Cells[0].Value))
                                if ("XF" == ((string)row.Cells[0].Value).ToUpper())
                                {
                                    if (EXEMPTED != ((string)row.Cells[1].Value ?? "").ToUpper())
                                        foundExemptedTax = true;
                                    break;
                                }
                    }
                }

                // This check fires only when the PFC grid has a bound data source holding zero
                // rows.
                if (foundExemptedTax && null != dgvPFCs.DataSource && 0 == ((BindingSource)dgvPFCs.DataSource).Count)
                {
                    MessageBox.Show("Cannot proceed further, the tax XF is present but there is no PFC information, please populate the PFC field in order to continue.", "PFC Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tcManualFareBuild.SelectedTab = tpPFCs;
                    return;
                }

                // A ZP tax needs at least one breakdown row; an unbound breakdown grid counts as
                // empty.
                if (IsZPInTaxes() && (null == dgvZP_Breakdown.DataSource || 0 == ((SafeBindingSource)dgvZP_Breakdown.DataSource).Count))
                {
                    MessageBox.Show("Cannot proceed further, the tax ZP is present but there is no breakdown, please populate the breakdown table for the ZP tax in order to continue.", "ZP Tax Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tcManualFareBuild.SelectedTab = tpTaxes;
                    return;
                }

                // The same rule for XF against the PFC grid, again treating an unbound grid as
                // empty.
                if (IsXFInTaxes() && (null == dgvPFCs.DataSource || 0 == ((SafeBindingSource)dgvPFCs.DataSource).Count))
                {
                    MessageBox.Show("Cannot proceed further, the tax XF is present but there is no PFC, please populate the breakdown table for the ZP tax in order to continue.", "ZP Tax Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tcManualFareBuild.SelectedTab = tpPFCs;
                    return;
                }


                //To ensure that in the ZP tax breakdown the different amounts are written using the same number of decimal placements
                int decPos = -1;
                // The first row's DecPos becomes the reference, and any row that differs stops the
                // build. For example, rows with DecPos 2, 2 and 1 fail on the third. With no bound
                // grid the value is 0, while a bound but empty grid leaves it at -1.
                if (null != dgvZP_Breakdown.DataSource)
                {
                    foreach (Tax b in (SafeBindingSource)dgvZP_Breakdown.DataSource)
                        if (-1 == decPos)
                            decPos = b.DecPos;
                        else if (decPos != b.DecPos)
                        {
                            MessageBox.Show(@"Cannot proceed further, in the ZP tax breakdown different decimal placements have been used with different amounts, if the currency used has got a certain number of decimal placements then all amounts must be written using that number of decimal placements irrispective of the value of the amount, for instance if the currency has got two decimal placements then the value 1.5 should be written as 1.50. Given the country to which a currency is associated to, the cryptic command FBT + ISOCountryCode will help to find out the number of decimal positions to be used with that currency.", @"ZP Tax Breakdown",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tcManualFareBuild.SelectedTab = tpTaxes;
                            return;
                        }
                }
                else
                    decPos = 0;
                // The stored value is copied into each included passenger type before its sections
                // are generated.
                ZPBreakdown_DecPos = decPos;


                // field 1095 max 15 characters
                bool found = false;
                // Each row's length is checked before its selection flag, so an over-long fare
                // basis blocks the build even on an unselected segment.
                foreach (DataGridViewRow row in segmentsDataGridView.Rows)
                {
                    string fb = (string)row.Cells[2].Value;
                    if (!string.IsNullOrEmpty(fb))
                        if (fb.Length > 15)
                        {
                            MessageBox.Show("Cannot proceed further, the fare basis combined with ticket designators [" + fb + "] is too long: use at most 15 characters.", "Error with the fare basis code", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tcManualFareBuild.SelectedTab = tpSegments;
                            return;
                        }
                    // Ticking any one row is enough to pass the check after the loop.
                    if ((bool)row.Cells[1].Value)
                        found = true;
                }

                if (!found)
                {
                    MessageBox.Show("Cannot proceed further, no segments have been selected, you have to select at least one segment.", "Error with the segments", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tcManualFareBuild.SelectedTab = tpSegments;                    
                    return;
                }

                bool paxFound = false;
                // A null checkbox value counts as unticked, and the scan stops at the first ticked
                // passenger.
                foreach (DataGridViewRow row in paxDataGridView.Rows)
                {
                    if (null != row.Cells[2].Value)
                        if ((bool)row.Cells[2].Value)
                        {
                            paxFound = true;
                            break;
                        }
                }

                if (!paxFound)
                {
                    MessageBox.Show("Cannot proceed further, no passengers have been selected, you have to select at least one passenger.", "Error with the segments", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tcManualFareBuild.SelectedTab = tpPassengers;                    
                    return;
                }

                // ptcComboSelectedPosition remembers which passenger type the screen shows. If it
                // is not set yet, the screen is saved into the entry at the combo box index, or
                // into the first entry when nothing is selected. Otherwise the screen is saved
                // into the remembered entry first, and only then does the position move to the
                // current selection, so edits land in the type they were made for.
                if (ptcComboSelectedPosition < 0) // first time
                {
                    ptcComboSelectedPosition = selectPTCComboBox.SelectedIndex;

                    if (ptcComboSelectedPosition < 0)
                        ptcComboSelectedPosition = 0;

                    PaxManualFareInfo storedValues = paxTypeCodeInfoList[ptcComboSelectedPosition];
                    SaveScreenData(ref storedValues);
                }
                else
                {
                    if (ptcComboSelectedPosition < 0)
                        ptcComboSelectedPosition = 0;

                    PaxManualFareInfo storedValues = paxTypeCodeInfoList[ptcComboSelectedPosition];
                    SaveScreenData(ref storedValues);

                    ptcComboSelectedPosition = selectPTCComboBox.SelectedIndex;
                }

                string missingPTC;
                // Missing adults only produce a warning. Answering Yes continues, and any other
                // answer leaves the form open.
                if (!IsAdultPaxSelected(out missingPTC))
                {                    
                    string foundPTCTypes = "";
                    for (int p = 0; p < paxTypeCodeInfoList.Count; p++)
                        foundPTCTypes += (!string.IsNullOrEmpty(foundPTCTypes) ? ", " : "") + paxTypeCodeInfoList[p].PTCType;

                    if (DialogResult.Yes != MessageBox.Show("No ADT selected, the passenger types are: " + missingPTC + ". Do you really want to continue?", "No adults", MessageBoxButtons.YesNo))
                        return;
                }

                // CheckDetails is the last gate before the request is built. A false result
                // returns without any further message from this handler.
                if (!CheckDetails())
                {
                    return;
                }

                //ConsldtdQuote, must be "B" for a booking or "M" for manual fare
                var viewpointSrv = new Viewpoint.ViewpointSrv();
                // The host code is read by reflection as the GetHost property of the service
                // object. After upper-casing, "1G" selects B and any other value selects M, and
                // that letter is passed to every quote details section.
                Object hostGetter = viewpointSrv.GetType().InvokeMember("GetHost", BindingFlags.GetProperty, null, viewpointSrv, null);
                var host = hostGetter.ToString();
                if (host.ToUpper().CompareTo("1G") == 0)
                    host = "B"; // elsavan
                else
                    host = "M"; // amadeus

                // Collects the distinct PTC codes of the ticked passenger rows, in grid order, and
                // skips rows without a PTC value. Only passenger types in this list get sections
                // in the request.
                List<string> selectedPTCForFareCalc = new List<string>();
                foreach (DataGridViewRow row in paxDataGridView.Rows)
                {
                    var p = row.Cells["SelectPaxColumn"];
                    if (null != p && (null != p.Value) && (bool)p.Value)
                    {
                        var pindex = row.Cells["PTC"];
                        if (null == pindex || null == pindex.Value)
                            continue;
                        var ptcPos = (string)pindex.Value;
                        if (!selectedPTCForFareCalc.Contains(ptcPos))
                            selectedPTCForFareCalc.Add((string)row.Cells["PTC"].Value);
                    }
                }

                StringBuilder request = new StringBuilder();
                request.Append(StartOfXmlRequest());

                // This counter is the unique key shared by all sections of one passenger type. It
                // grows only for included types, so keys stay consecutive. For example, with types
                // ADT, CHD and INF and only ADT and INF ticked, ADT gets 0001 and INF gets 0002.
                int passengersProcessed = 1;

                // generate a new roe number
                int roeNum = 1;
                // The rate of exchange section is written once, before any passenger sections.
                request.Append(GenerateROE(roeNum));
                foreach (PaxManualFareInfo info in paxTypeCodeInfoList)
                {
                    if (!selectedPTCForFareCalc.Contains(info.PTCType))
                        continue;

                    // The ZP decimal count and currency are written into each included entry
                    // before its sections are built from it.
                    info.ZP_Breakdown_DecPos = ZPBreakdown_DecPos;
                    info.ZP_Breakdown_Currency = tbZP_Breakdown_Currency.Text;

                    // Section order inside the request follows these calls. The counter is passed
                    // twice to the quote details.
                    request.Append(GenerateQuoteDetails(info, passengersProcessed, passengersProcessed, host));
                    request.Append(GeneratePaxDetails(info, passengersProcessed));                    
                    request.Append(GenerateFareConstruction(info, passengersProcessed) );                    
                    request.Append(GenerateRelatedSegments(info, passengersProcessed));
                    request.Append(GeneratePFC(info, passengersProcessed));
                    request.Append(GenerateInfoMessage(info, passengersProcessed));
                    request.Append(GenerateTaxBreakdown(info, passengersProcessed));
                    passengersProcessed++;
                }                

                // Associated passengers come from the ticked grid rows, while associated segments
                // are merged only from the included passenger types.
                request.Append(GenerateAssociatedPassengers(paxTypeCodeInfoList));
                request.Append(GenerateAssociatedSegments(paxTypeCodeInfoList.FindAll(info => selectedPTCForFareCalc.Contains(info.PTCType))));
                request.Append(GeneratePlatingAirVMod());
                request.Append(EndOfXmlRequest());

                var theRequest = request.ToString();
                // Removing CRLF pairs makes the request a single line, which drops the line breaks
                // that AppendLine adds in the Generate methods.
                theRequest = theRequest.Replace("\r\n", "");

                string errorDescription;
                // Storing the fare is the first host step. The fare number, plating carrier and
                // ticketing modifiers are sent, and End Transact is tried, only when it succeeds.
                if (Host.StoreManualFare(theRequest, out errorDescription))
                {
                    bool isDuplicate = false;
                    bool isCustomCheckError = false;
                    string errorFromEndTransact = "";
                    // For example, with 2 fares already filed, the new fare gets number 3.
                    if (null == chosenItem) // Only for new manual fares, for refiling the fare update, the fare number is known already
                        _request.UpdateModifiersMods.FareNumInfo.FareNumAry.FareNum.SetValue((FiledFares.Count + 1).ToString());
                    // The plating carrier is taken from the text box as typed.
                    _request.UpdateModifiersMods.PlatingAirVMod.AirV.SetValue(tbPlatingCarrier.Text);

                    // Storing ticketing modifiers
                    if (!Host.StoreManualFareTicketModifiers(_request.GetTheXmlDocument().DocumentElement.InnerXml, out errorDescription))
                    {
                        // The answer decides whether End Transact still runs. No falls through to
                        // it, while Yes and Cancel leave before it.
                        switch (MessageBox.Show("Manual fare stored with the exception of the ticket modifiers in the following pages: Tour code, Net fare and Miscellaneous." + Environment.NewLine + Environment.NewLine +
                         "Error is: " + errorDescription + Environment.NewLine + Environment.NewLine + "The stored fare currently is partially updated." + Environment.NewLine + Environment.NewLine +
                        "Do you want to exit the Manual Fare Buil form now without End Transact the booking?" + Environment.NewLine + Environment.NewLine + "Click 'Yes' if you want to exit the Manual Fare Build form without End Transact the booking." + Environment.NewLine + "Click 'No' if you want to End Transact the booking and exit the Manual Fare Build form." + Environment.NewLine + "Click 'Cancel' if you want to go back to the Manual Fare Build form.",
                            "Manual Fare Partially Stored", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error))
                        {
                            case System.Windows.Forms.DialogResult.No:
                                break;
                            case System.Windows.Forms.DialogResult.Yes:
                                Close(); // Just return and the user can click Exit without End Transact
                                return;
                            case System.Windows.Forms.DialogResult.Cancel:
                                return; // Go back to ManualFareForm without End Transacting
                        }
                    }

                    try
                    {
                        // A failed End Transact is sorted by its message text. Only a message
                        // ending with the duplicate text or starting with "Custom Check" is
                        // handled specially, and any other message is shown and the form stays
                        // open.
                        Host.EndTransactPnr(EndTransactType.EndTransact, "TKTMANAGERAPP");
                    }
                    catch (Exception ex)
                    {
                        // The message is kept so the custom check case below can show it in full.
                        errorFromEndTransact = ex.Message;
                        if (ex.Message.EndsWith("DUPLICATE FILED FARES EXIST"))
                            isDuplicate = true;
                        else if (ex.Message.StartsWith("Custom Check"))
                            isCustomCheckError = true;
                        else
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }
                    }                    

                    if (isDuplicate)
                    {
                        // The duplicate case opens the test form with a single FX command that
                        // cancels the fare just stored. For example, 2 filed fares give "FX3".
                        TestForm t = new TestForm(false);
                        List<string> commands = new List<string>();
                        List<string> data = new List<string>();

                        string fareName = "FX" + (FiledFares.Count + 1);
                        data.Add(fareName);
                        commands.Add(fareName);

                        t.commands = commands;
                        t.data = fareName;

                        // Only an OK result from the test form leads on to the information
                        // message. Any other result returns and leaves this form open.
                        if (DialogResult.OK == t.ShowDialog())
                        {
                        }
                        else
                            return;

                        MessageBox.Show("Manual fare not stored as duplicate fare exists.", "Fare filing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (isCustomCheckError)
                    {
                        // The form stays open, so pressing generate again rebuilds and stores the
                        // whole request before it tries End Transact once more.
                        MessageBox.Show("Manual fare not stored because a Custom Check Rule was triggered:" + Environment.NewLine + Environment.NewLine +
                          errorFromEndTransact + Environment.NewLine + Environment.NewLine + 
                        "You can click the button 'Generate manual fare' in order to issue a second End Transact or alternatively you can close the Manual Fare Build form and revert to Terminal Window in order to End Transact the booking file manually.",
                        "Fare filing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The form closes with this message only after End Transact succeeds,
                        // whether or not the modifiers were stored after a No answer.
                        MessageBox.Show("Manual fare stored.", "Fare filing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
                else
                {
                    // A failed store makes no further host calls and keeps the form open.
                    MessageBox.Show("The manual fare creation failed. Error is:- " + errorDescription, "Manual Fare Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Generate associated pax
        /// </summary>
        /// <param name="paxInfoList"></param>
        /// <returns></returns>
        private string GenerateAssociatedPassengers(List<PaxManualFareInfo> paxInfoList)
        {
            // Each ticked row that has a PTC is matched against the PNR's passengers by the
            // LAST/FIRST text in its first cell, and adds at most one entry, for the first
            // passenger whose name matches. When no row matches, or the PNR or its passenger list
            // is missing or empty, the empty element is returned rather than a block with no
            // entries.
            bool atLeastOnePaxFound = false;
            StringBuilder buildAssoc = new StringBuilder();
            PNR pnr = Host.GetCurrentPnr(true);
            if (null != pnr)
            {
                var paxs = pnr.Passengers;
                if (null != paxs && paxs.Count > 0)
                {
                    buildAssoc.AppendLine("<AssocPsgrs><PsgrAry>");
   
                    foreach (DataGridViewRow row in paxDataGridView.Rows)
                    {
                        if ((null != row.Cells[2].Value) && (bool)row.Cells[2].Value && (null != row.Cells[1].Value))
                        {
                            foreach (var p in paxs)
                            {
                                string paxName = p.LastName + "/" + p.FirstName;
                                if (0 == paxName.CompareTo((string)row.Cells[0].Value))
                                {
                                    atLeastOnePaxFound = true;
                                    buildAssoc.AppendLine("<Psgr>");
                                    // Name numbers are padded to two digits, so 3 becomes 03 while
                                    // 12 stays 12.
                                    buildAssoc.AppendLine("<LNameNum>" + p.LastNameNumber.ToString().PadLeft(2, '0').ToUpper() + "</LNameNum>");
                                    buildAssoc.AppendLine("<PsgrNum>" + p.FirstNameNumber.ToString().PadLeft(2, '0').ToUpper() + "</PsgrNum>");
                                    buildAssoc.AppendLine("<AbsNameNum>" +
                                        p.AbsoluteNameNumber.ToString().PadLeft(2, '0').ToUpper() + "</AbsNameNum>");
                                    buildAssoc.AppendLine("</Psgr>");
                                    break;
                                }
                            }
                        }
                    }
                    buildAssoc.AppendLine("</PsgrAry></AssocPsgrs>");
                }
            }

            if (!atLeastOnePaxFound)
                return "<AssocPsgrs />";
            else
                return buildAssoc.ToString();
        }

        /// <summary>
        /// Generate associated segments
        /// A dataset may store segments that are associated to a certain pax. In order
        /// to generate associated segments all segments for all passengers are aggregated.
        /// The aggregation is done using a hash.
        /// </summary>
        /// <param name="paxInfoList"></param>
        /// <returns></returns>
        private string GenerateAssociatedSegments(List<PaxManualFareInfo> paxInfoList)
        {
            // The table's keys are the segment texts, so a segment selected for several passenger
            // types is written once. Add throws on an existing key, and the empty catch drops the
            // repeat.
            Hashtable table = new Hashtable();
            foreach (PaxManualFareInfo info in paxInfoList)
            {
                foreach (var seg in info.Segments)
                {
                    try
                    {
                        if (seg.Select)
                            table.Add(seg.Segment, "");
                    }
                    catch
                    {
                    }
                }
            }

            if (0 < table.Count)
            {
                StringBuilder buildAssoc = new StringBuilder();
                buildAssoc.AppendLine("<AssocSegs><SegNumAry>");
                List<string> values = new List<string>();
                List<int> orderList = new List<int>(); // Used for sorting before generating the segments to return

                // Store the segments in the order requested.
                bool atLeast1AssociatedSegmentFound = false;
                foreach (string segment in table.Keys)
                {
                    atLeast1AssociatedSegmentFound = true;
                    // The text before the first dot is the segment number. For example, a key
                    // starting with "2." gives SegNum 002 and sort value 2. values and orderList
                    // stay index-aligned, so the sort below picks from values by position.
                    int pos = segment.IndexOf('.');                    
                    values.Add("<SegNum>" + segment.Substring(0, pos).Trim().ToUpper().PadLeft(3, '0') + "</SegNum>");
                    orderList.Add(int.Parse(segment.Substring(0, pos).Trim()));                     
                }

                // Hashtable key order is not sorted, so a selection sort writes the entries in
                // ascending segment number. Each pass finds the smallest value below 100, writes
                // its entry and sets that value to 100. For example, values 3 and 1 write 001 and
                // then 003, and the third pass ends the loop. Ties go to the earlier position
                // because the comparison is strict, and segment numbers of 100 or more are never
                // written.
                bool orderingDone = false;
                while (!orderingDone)
                {
                    int idxLowestValue = 100;
                    int posLowestValue = 0;
                    int i = 0;
                    foreach (int k in orderList)
                    {
                        if (k < idxLowestValue)
                        {
                            idxLowestValue = k;
                            posLowestValue = i;                            
                        }
                        i++;
                    }

                    if (100 > idxLowestValue)
                    {
                        buildAssoc.AppendLine(values[posLowestValue]);
                        orderList[posLowestValue] = 100; // Set to 100 because do not sort by values that have been already processed
                    }
                    else
                        orderingDone = true;           
                }

                buildAssoc.AppendLine("</SegNumAry></AssocSegs>");

                if (!atLeast1AssociatedSegmentFound)
                    return "<AssocSegs />";
                return buildAssoc.ToString();
            }

            return "<AssocSegs />";
        }

        /// <summary>
        /// Generate the related segments section of the request
        /// </summary>
        /// <param name="paxInfo"></param>
        /// <param name="uniqueKey"></param>
        /// <returns></returns>
        private string GenerateRelatedSegments(PaxManualFareInfo paxInfo, int uniqueKey)
        {
            // Writes one block per selected segment of this passenger type, all carrying the
            // shared unique key. With no segments, or none selected, the empty element is
            // returned.
            if (null != paxInfo.Segments && paxInfo.Segments.Count > 0)
            {
                StringBuilder buildRelatedSegments = new StringBuilder();
                bool atLeastOneSegmentSelected = false;

                // We need to sequence the related segments
                int relatedSegment = 1;

                foreach (PnrSegment seg in paxInfo.Segments)
                {
                    if (seg.Select)
                    {
                        atLeastOneSegmentSelected = true;
                        buildRelatedSegments.AppendLine("<SegRelatedInfo>");
                        buildRelatedSegments.AppendLine("<UniqueKey>" + uniqueKey.ToString().PadLeft(4, '0').ToUpper() + "</UniqueKey>");
                        buildRelatedSegments.AppendLine("<QuoteNum>00</QuoteNum>");

                        // Must be 2 characters
                        int pos = seg.Segment.IndexOf('.');
                        // RelSegNum counts only selected segments, so selecting PNR segments 1 and
                        // 3 gives 01 and 02, not the PNR numbers.
                        buildRelatedSegments.AppendLine("<RelSegNum>" + relatedSegment.ToString().PadLeft(2, '0') + "</RelSegNum>");
                        relatedSegment++;

                        // Validity dates are converted from cryptic form by Helper, and an empty
                        // value gives an empty element.
                        if (!string.IsNullOrEmpty(seg.NVB))
                            buildRelatedSegments.AppendLine("<NotValidBeforeDt>" + Helper.ConvertNVANVBFromCrypticToXml(seg.NVB) + "</NotValidBeforeDt>");                        
                        else
                            buildRelatedSegments.AppendLine("<NotValidBeforeDt />");
                        if (!string.IsNullOrEmpty(seg.NVA))
                            buildRelatedSegments.AppendLine("<NotValidAfterDt>" + Helper.ConvertNVANVBFromCrypticToXml(seg.NVA) + "</NotValidAfterDt>");                        
                        else
                            buildRelatedSegments.AppendLine("<NotValidAfterDt />");
                        if (seg.NoStopOverAtOffPoint)
                            buildRelatedSegments.AppendLine("<Stopover>X</Stopover>");                        
                        else
                            buildRelatedSegments.AppendLine("<Stopover />");

                        // The fare basis is split at eight characters: the first eight go to FIC
                        // and up to the next eight to TkDesignator. For example, YLOWUS12CH gives
                        // FIC YLOWUS12 and TkDesignator CH, and anything past sixteen characters
                        // is dropped.
                        if (!string.IsNullOrEmpty(seg.FareBasis))
                        {
                            buildRelatedSegments.AppendLine("<FIC>" + seg.FareBasis.ToUpper().Substring(0, Math.Min(seg.FareBasis.Length, 8)) + "</FIC>");
                            if (seg.FareBasis.Length > 8)
                                buildRelatedSegments.AppendLine("<TkDesignator>" + seg.FareBasis.ToUpper().Substring(8, Math.Min(seg.FareBasis.Length - 8, 8)) + "</TkDesignator>");
                            else
                                buildRelatedSegments.AppendLine("<TkDesignator />");
                        }
                        else
                        {
                            buildRelatedSegments.AppendLine("<FIC />");
                            buildRelatedSegments.AppendLine("<TkDesignator />");
                        }
                        
                        if (!string.IsNullOrEmpty(seg.Baggage))
                            buildRelatedSegments.AppendLine("<BagInfo>" + seg.Baggage.ToUpper() + "</BagInfo>");                        
                        else
                            buildRelatedSegments.AppendLine("<BagInfo />");

                        // Fare amounts, mileage and tag fields are sent empty, and the override
                        // flags are sent as N for every segment.
                        buildRelatedSegments.AppendLine("<Fare /><Tag8Nums1 /><Tag8Nums2 /><Spare1 /><FlownMile /><MaxPermittedMile />");
                        buildRelatedSegments.AppendLine("<PFOverrideWaivers>N</PFOverrideWaivers><FlatFQ>N</FlatFQ><PermittedDiscFare>N</PermittedDiscFare><Spare2>NN</Spare2>");
                        buildRelatedSegments.AppendLine("</SegRelatedInfo>");
                    }
                }
                if (!atLeastOneSegmentSelected)
                    return "<SegRelatedInfo />";
                return buildRelatedSegments.ToString();
            }

            return "<SegRelatedInfo />";
        }

        /// <summary>
        /// Generate info message section in request
        /// </summary>
        /// <param name="paxInfo"></param>
        /// <param name="uniqueKey"></param>
        /// <returns></returns>
        private string GenerateInfoMessage(PaxManualFareInfo paxInfo, int uniqueKey)
        {
            // Only the endorsement produces an information message. It is upper-cased and
            // XML-escaped, so characters such as & and < become entities, and it sits on its own
            // line inside Text until the request's CRLFs are removed.
            if (!string.IsNullOrEmpty(paxInfo.Endorsement))
            {
                StringBuilder buildInfoMsg = new StringBuilder();
                buildInfoMsg.AppendLine("<InfoMsg>");
                buildInfoMsg.AppendLine("<UniqueKey>" + uniqueKey.ToString().PadLeft(4, '0').ToUpper() + "</UniqueKey>");
                buildInfoMsg.AppendLine("<QuoteNum>00</QuoteNum><MsgNum>0</MsgNum><AppNum>0</AppNum><MsgType>1</MsgType><Lang>0</Lang><Text>");
                buildInfoMsg.AppendLine(System.Security.SecurityElement.Escape(paxInfo.Endorsement.ToUpper()));
                buildInfoMsg.AppendLine("</Text></InfoMsg>");
                return buildInfoMsg.ToString();
            }

            return "<InfoMsg />";
        }

        /// <summary>
        /// Generate the fare construction section of the xml request
        /// </summary>
        /// <param name="paxInfo"></param>
        /// <param name="uniqueKey"></param>
        /// <returns></returns>
        private string GenerateFareConstruction(PaxManualFareInfo paxInfo, int uniqueKey)
        {
            // A rate of exchange is appended only when the text does not already contain ROE. The
            // form's ROE box is used as typed, or ROE1.00 when the box is empty. For example, text
            // ending in END with an empty box becomes text ending in END ROE1.00.
            string fareConstruction = paxInfo.FareConstruction.ToUpper();
            StringBuilder buildManualFare = new StringBuilder();

            // Fare construction from the datatable was used.
            //
            if (string.IsNullOrEmpty(tbRoe.Text))
            {
                if (!fareConstruction.Contains("ROE"))
                {
                    fareConstruction = fareConstruction.ToUpper() + " ROE1.00";
                }
            }
            else
            {
                if (!fareConstruction.Contains("ROE"))
                {
                    fareConstruction = fareConstruction.ToUpper() + " ROE" + tbRoe.Text;
                }
            }
            

            buildManualFare.AppendLine("<FareConstruction>");
            buildManualFare.AppendLine("<UniqueKey>" + uniqueKey.ToString().PadLeft(4, '0').ToUpper() + "</UniqueKey>");
            buildManualFare.AppendLine("<QuoteNum>00</QuoteNum>");
            // The text is escaped so that &, < and > in the fare calculation cannot break the XML.
            buildManualFare.AppendLine("<FareConstructText>" + System.Security.SecurityElement.Escape(fareConstruction.ToUpper()) + "</FareConstructText>");            
            buildManualFare.AppendLine("</FareConstruction>");

            return buildManualFare.ToString();
        }

        /// <summary>
        /// Generate a section of the xml request for entering pax details for a 'fare quote'
        /// </summary>
        /// <param name="paxInfo">data corresponding to the active pax</param>
        /// <param name="uniqueKey">passengers in existance</param>
        /// <returns></returns>
        private string GeneratePaxDetails(PaxManualFareInfo paxInfo, int uniqueKey)
        {
            StringBuilder buildPaxDetails = new StringBuilder();
            buildPaxDetails.AppendLine("<AgntEnteredPsgrDescInfo>");
            buildPaxDetails.AppendLine("<UniqueKey>" + uniqueKey.ToString().PadLeft(4, '0').ToUpper() + "</UniqueKey>");
            buildPaxDetails.AppendLine("<AgntEnteredPsgrDesc>" + paxInfo.PTCType + "</AgntEnteredPsgrDesc>");
            buildPaxDetails.AppendLine("<QuotedPsgrDesc />");
            
            // PFCApplies follows the form's PFC grid, not this passenger type's own PFC list, so
            // every passenger type in one request gets the same flag.
            if (null == dgvPFCs.DataSource || 0 == ((BindingSource)dgvPFCs.DataSource).Count)
                buildPaxDetails.AppendLine("<PFCApplies>N</PFCApplies>");
            else
                buildPaxDetails.AppendLine("<PFCApplies>Y</PFCApplies>");

            buildPaxDetails.AppendLine("<Spare1>NNNNNNN</Spare1>");

            // The applies-to list is nested inside this element and names the PNR passengers of
            // this type.
            buildPaxDetails.Append(GenerateAppliesTo(paxInfo));

            buildPaxDetails.AppendLine("</AgntEnteredPsgrDescInfo>");

            return buildPaxDetails.ToString();
        }

        /// <summary>
        /// Generate PFC, the passenger facility charge cryptic equivalent was FT XF
        /// </summary>
        /// <param name="paxInfo"></param>
        /// <param name="uniqueKey"></param>
        /// <returns></returns>
        private string GeneratePFC(PaxManualFareInfo paxInfo, int uniqueKey)
        {
            StringBuilder buildPsgrFacilityCharge = new StringBuilder();
            
            // With no PFCs the section is left out entirely: an empty string is returned, not the
            // empty element the other Generate methods return.
            if (null == paxInfo.PFCs || 0 == paxInfo.PFCs.Count)
                return "";

            // Only one needed, that applies to the pax, the CDR as opposed to
            // the CTR also contains all the PFCs that appear in FOP 
            buildPsgrFacilityCharge.AppendLine("<PsgrFacilityCharge>");
            buildPsgrFacilityCharge.AppendLine("<UniqueKey>" + uniqueKey.ToString().PadLeft(4, '0').ToUpper() + "</UniqueKey>");
            buildPsgrFacilityCharge.AppendLine("<PFCAry>");

            foreach (Fenvato.GDTools.StoredFareData.PFC pfc in paxInfo.PFCs)            
            {
                buildPsgrFacilityCharge.AppendLine("<PFC>");
                // Airport, amount and currency come from the PFC objects already formatted for the
                // host.
                buildPsgrFacilityCharge.AppendLine("<Airp>" + pfc.AirportToHostFormat + "</Airp>");
                buildPsgrFacilityCharge.AppendLine("<Amt>" + pfc.AmountToHostFormat + "</Amt>");
                buildPsgrFacilityCharge.AppendLine("<Currency>" + pfc.CurrencyToHostFormat + "</Currency>");
                buildPsgrFacilityCharge.AppendLine("</PFC>");
            }

            buildPsgrFacilityCharge.AppendLine("</PFCAry></PsgrFacilityCharge>");

            return buildPsgrFacilityCharge.ToString();
        }

        /// <summary>
        /// Generate applies to
        /// </summary>
        /// <param name="paxInfo"></param>
        /// <returns></returns>
        private string GenerateAppliesTo(PaxManualFareInfo paxInfo)
        {
            // Lists by absolute name number the ticked passenger rows whose PTC equals this
            // passenger type, matching each row to a PNR passenger by its LAST/FIRST name. A
            // matched row gives an entry with empty last and first name numbers, and an unmatched
            // row still gives an empty AppliesTo element. A missing PNR, or one without
            // passengers, gives the empty list element.
            StringBuilder result = new StringBuilder();
            string ptcOfPaxInfo = paxInfo.PTCType;
            PNR pnr = Host.GetCurrentPnr(true);
            if (null != pnr)
            {
                var paxs = pnr.Passengers;
                if (null != paxs && paxs.Count > 0)
                {
                    result.AppendLine("<ApplesToAry>");
                    // Locate the associated passengers in the table
                    foreach (DataGridViewRow row in paxDataGridView.Rows)
                    {
                        if ((null != row.Cells[2].Value) && (bool)row.Cells[2].Value)
                        {
                            if (null != row.Cells[1].Value && ptcOfPaxInfo.CompareTo((string)row.Cells[1].Value) == 0)
                            {
                                // Locate the pax in the actual pnr
                                bool paxFound = false;
                                string absNameNumber = string.Empty;
                                foreach (var p in paxs)
                                {
                                    string paxName = p.LastName + "/" + p.FirstName;
                                    if (0 == paxName.CompareTo((string)row.Cells[0].Value))
                                    {
                                        // Unlike the associated passengers block, the absolute
                                        // name number here is not padded, so 3 stays 3.
                                        absNameNumber = p.AbsoluteNameNumber.ToString();
                                        paxFound = true;
                                        break;
                                    }
                                }

                                if (paxFound)
                                {   
                                    result.AppendLine("<AppliesTo>");
                                    result.AppendLine("<LNameNum />");
                                    result.AppendLine("<FNameNum />");
                                    result.AppendLine("<AbsNameNum>" + absNameNumber.ToUpper() + "</AbsNameNum>");
                                    result.AppendLine("</AppliesTo>");
                                }
                                else
                                {
                                    result.AppendLine("<AppliesTo />");
                                }
                            }
                        }
                    }
                    result.AppendLine("</ApplesToAry>");
                }
                else
                {
                    result.AppendLine("<ApplesToAry />");
                }
            }
            else
            {
                result.AppendLine("<ApplesToAry />");
            }
            return result.ToString();
        }
    }  
}
