/*
 * Sets up part of the manual fare form: Init keeps the request it is given, or a new empty one
 * when given null, and wraps it in an Adapter. SetupValueCode and SetupCommission fill two combo
 * boxes with an amount choice and a percentage choice and show the select caption in each. Both
 * setup methods clear the box first, so they can be run again.
 */
using System;
using HostInterface.Transactions.DocProdFareRequote_1_0;
using Fenvato.GDTools;
using System.Windows.Forms;
using System.Collections.Generic;


namespace Fenvato.TicketManager
{
    public partial class ManualFare : GDForm
    {
        #region Members

        private enum CommissionFormat
        {
            AsAmount,
            AsPercentage,
        }

        private enum ValueCodeform
        {
            AsCommissionPercentageZeroExcluded,
            AsNetFareAmount,
            AsCommissionAmount,
            AsCommissionPercentageZeroIncluded
        }

        /// <summary>
        /// After this, _request and _requestAdapter are never null, whatever the caller passed.
        /// </summary>
        private void Init(Request request)
        {
            if (request == null)
                _request = new Request();
            else
                _request = request;
            // The adapter is built on whichever request was kept, so it must come after the choice
            // above.
            _requestAdapter = new Adapter(_request);
        }

        private class PaxAndType
        {
            public string Name { get; set; }
            public string PTC { get; set; }
            public bool SelectPaxColumn { get; set; }

        }

        #endregion

        #region Private Implementation

        private void SetupValueCode()
        {
            cbValueCodeForm.Items.Clear();
            cbValueCodeForm.Items.Add("As amount");
            cbValueCodeForm.Items.Add("As percentage");
            cbValueCodeForm.Text = COMBOBOX_SELECT_CAPTION;
        }

        /// <summary>
        /// The equivalent currency wins unless it is exactly "". For example, ("", "USD") gives "As
        /// amount in USD" and ("EUR", "USD") gives "As amount in EUR". A null equivalent is not "",
        /// so it is kept, and the label becomes plain "As amount".
        /// </summary>
        private void SetupCommission(string equivalentCurrency, string baseFareCurrency)
        {
            cbCommissionFormat.Items.Clear();
            string equivCurrency = "" != equivalentCurrency ? equivalentCurrency : baseFareCurrency;
            cbCommissionFormat.Items.Add("As amount" +
                (string.IsNullOrEmpty(equivCurrency) ? "" : " in " + equivCurrency));
            cbCommissionFormat.Items.Add("As percentage");
            cbCommissionFormat.Text = COMBOBOX_SELECT_CAPTION;
        }

        #endregion

    }
}
