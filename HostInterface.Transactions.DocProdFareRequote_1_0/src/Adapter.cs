/*
 * Adapts one Request's UpdateModifiersMods section (tour code, tour type, accounting info, value
 * code, nett fare and commission) to Get/Set methods and bindable properties. Nothing is cached:
 * every getter reads the request again, and every setter writes straight into it. Each bindable
 * setter calls its Set method and then raises PropertyChanged under its own name. Set methods turn
 * an empty string into null. Some fields are kept consistent with each other: two tour flags, the
 * value code amount with its indicator, nett amount with currency, and commission amount with
 * percent.
 */
#region Using Directives
using System;
using System.ComponentModel;
#endregion

namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
    public class Adapter: INotifyPropertyChanged
    {
        /// <summary>
        /// The shared request that every accessor reads and writes. A null request surfaces as a
        /// NullReferenceException on the first accessor call.
        /// </summary>
        private Request _request;
        public event PropertyChangedEventHandler PropertyChanged;
        private object objectLock = new object();

        public Adapter(Request request)
        {
            _request = request;
        }

        /// <summary>
        /// Raises the event only when there are subscribers. Callers pass the bindable property's
        /// name, which must match it exactly for bindings to refresh.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (null != PropertyChanged)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }

        #region Tour Code
        public string GetTourCode()
        {
            return _request.UpdateModifiersMods.TourCode.Rules.GetValue();
        }

        public void SetTourCode(string value)
        {
            // An empty string is stored as null, so clearing a text box clears the value; the
            // getter can then return null.
            _request.UpdateModifiersMods.TourCode.Rules.SetValue( "" != value ? value : null);
        }
        #endregion

        #region Type Of Tour
        /// <summary>
        /// Writes "P" into at most one of the two FareConstructInd slots and clears the other, so
        /// the two tour types stay mutually exclusive. None clears both.
        /// </summary>
        public void SetTypeOfTour(TypeOfTourEnum typeOfTour)
        {
            switch (typeOfTour)
            {
                case TypeOfTourEnum.None:
                    _request.UpdateModifiersMods.BulkTicket.FareConstructInd.SetValue( (string) null);
                    _request.UpdateModifiersMods.GroupTour.FareConstructInd.SetValue( (string) null);
                    break;
                case TypeOfTourEnum.BulkTour:
                    _request.UpdateModifiersMods.BulkTicket.FareConstructInd.SetValue( "P" );
                    _request.UpdateModifiersMods.GroupTour.FareConstructInd.SetValue( (string)null );
                    break;
                case TypeOfTourEnum.InclusiveTour:
                    _request.UpdateModifiersMods.BulkTicket.FareConstructInd.SetValue( (string)null );
                    _request.UpdateModifiersMods.GroupTour.FareConstructInd.SetValue( "P" );
                    break;
            }
        }

        /// <summary>
        /// Acts only when the text is exactly "P" (case-sensitive); null or anything else returns
        /// without touching the request.
        /// </summary>
        public void SetTypeOfTour(TypeOfTourEnum typeOfTour, string valueAsXmlText)
        {
            // in rules valueAsXmlText can be "P" or null
            if ("P" != valueAsXmlText)
                return;
            SetTypeOfTour(typeOfTour);
        }

        /// <summary>
        /// Comparison ignores case, so "p" also counts. Bulk is tested first, so if both slots held
        /// "P" the result would be BulkTour.
        /// </summary>
        public TypeOfTourEnum GetTypeOfTour()
        {
            string findPattern = _request.UpdateModifiersMods.BulkTicket.FareConstructInd.GetValue();
            if (null != findPattern && "P" == findPattern.ToUpper() )
                return TypeOfTourEnum.BulkTour;
            findPattern = _request.UpdateModifiersMods.GroupTour.FareConstructInd.GetValue();
            if (null != findPattern && "P" == findPattern.ToUpper() )
                return TypeOfTourEnum.InclusiveTour;
            
            return TypeOfTourEnum.None;
        }

        public string IsInclusiveAsXmlText()
        {
            // Reads the GroupTour node's own value, not its FareConstructInd; IsBulkAsXmlText does
            // the same for BulkTicket.
            return _request.UpdateModifiersMods.GroupTour.GetValue();
        }

        public string IsBulkAsXmlText()
        {
            return _request.UpdateModifiersMods.BulkTicket.GetValue();
        }
        #endregion

        #region Bindings

        public string TourCode
        {
            get
            {
                return GetTourCode();
            }
            set
            {
                SetTourCode(value);
                NotifyPropertyChanged("TourCode");
            }
        }

        /// <summary>
        /// Setting true switches to BulkTour and clears the inclusive flag, but only "IsBulkTour"
        /// is raised here.
        /// </summary>
        public bool IsBulkTour
        {
            get
            {
                return TypeOfTourEnum.BulkTour == GetTypeOfTour();
            }
            set
            {
                // For false, the current type is written back as it was, so a false assignment
                // leaves the request's tour type unchanged.
                SetTypeOfTour(value ? TypeOfTourEnum.BulkTour : GetTypeOfTour());
                NotifyPropertyChanged("IsBulkTour");
            }
        }
        public bool IsInclusiveTour
        {
            get
            {
                return TypeOfTourEnum.InclusiveTour == GetTypeOfTour();
            }
            set
            {
                SetTypeOfTour(value ? TypeOfTourEnum.InclusiveTour : GetTypeOfTour());
                NotifyPropertyChanged("IsInclusiveTour");
            }
        }

        /// <summary>
        /// Assigning false changes nothing in the request but still raises the notification;
        /// assigning true clears both tour flags.
        /// </summary>
        public bool IsNoneTypeOfTour
        {
            get
            {
                return TypeOfTourEnum.None == GetTypeOfTour();
            }
            set
            {
                if ( value )
                    SetTypeOfTour(TypeOfTourEnum.None);
                NotifyPropertyChanged("IsNoneTypeOfTour");
            }
        }
        #endregion bindings

		/*
		 * ALTERNATE ACCOUNTING INFORMATION
		 */
        #region Alternative accounting information
        public string GetAccountancyInformation()    
        {
            return _request.UpdateModifiersMods.AccountingInfo.Info.GetValue();
        }

        public void SetAccountancyInformation( string accountingInfo )
        {
            // Empty input is stored as null, matching the other text setters.
            _request.UpdateModifiersMods.AccountingInfo.Info.SetValue( "" != accountingInfo ? accountingInfo : null);
        }

        public string AccountancyInformation
        {
            get
            {
                return GetAccountancyInformation();
            }
            set
            {
                SetAccountancyInformation(value);
                NotifyPropertyChanged("AccountancyInformation");
            }
        }
        #endregion Alternative accounting information

		/*
		 * VALUE CODE
		 */
        #region Value code
        #region Value Code Indicator
        public ValueCodeFormatEnum GetValueCodeInd()
        {
            // Maps the stored letter to the enum; null or any letter other than "K" or "C" reads
            // as None.
            string valueInd = _request.UpdateModifiersMods.ValueCode.ValueInd.GetValue();
            switch (valueInd)
            {
                case "K":
                    return ValueCodeFormatEnum.CommissionAmount_0000_9999;
                case "C":
                    return ValueCodeFormatEnum.CommissionPercentage_0000pc_0100pc;
                default :
                    return ValueCodeFormatEnum.None;
            }
        }

        /// <summary>
        /// Stores the raw text without mapping, so a letter outside "K"/"C" is kept and later reads
        /// back as None.
        /// </summary>
        public void SetValueCodeFromXmlText(string value)
        {
            _request.UpdateModifiersMods.ValueCode.ValueInd.SetValue(value);
            NotifyPropertyChanged("ValueCodeInd");
        }

        public void SetValueCodeInd(ValueCodeFormatEnum valueCodeInd)
        {
            // Stays null for None or any other enum value, so those cases clear the indicator.
            string newValue = null;
            switch(valueCodeInd)
            {
                case ValueCodeFormatEnum.CommissionAmount_0000_9999:
                    newValue = "K";
                    break;
                case ValueCodeFormatEnum.CommissionPercentage_0000pc_0100pc:
                    newValue = "C";
                    break;
            }
            _request.UpdateModifiersMods.ValueCode.ValueInd.SetValue(newValue);
        }
        #endregion Value Code Indicator

        #region Value Code Amount
        /// <summary>
        /// Leading zeros are removed for display, e.g. "0012" reads back as "12". Null or empty is
        /// returned unchanged.
        /// </summary>
        public string GetValueCodeAmount()
        {
            string amt = _request.UpdateModifiersMods.ValueCode.Amt.GetValue();
            // A stored zero, "0000", reads back as "0".
            if (!String.IsNullOrEmpty(amt)) 
                return amt.TrimStart(  new char[] { '0' } ).PadLeft(1, '0');
            return amt;
        }

        /// <summary>
        /// Pads to four digits on the way in ("12" becomes "0012"); longer input such as "12345" is
        /// stored as given, since PadLeft never truncates.
        /// </summary>
        public void SetValueCodeAmount(string amount)
        {
            if ( "" == amount)
                amount = null;

            // Bug fix, IFD 51 : Dependencies between binding this attribute 
            //               and the format doesn't let update <ValC/> with value "None"
            if (null == amount)
                SetValueCodeInd(ValueCodeFormatEnum.None);

            _request.UpdateModifiersMods.ValueCode.Amt.SetValue( 
                null != amount ? amount.PadLeft(4, '0' ) : null 
                );

        }
        #endregion Value Code Amount

        #region Bindings

        /// <summary>
        /// Exposes the enum as its int value for binding; an int that matches no mapped member is
        /// stored as null.
        /// </summary>
        public int ValueCodeInd
        {
            get
            {
                return (int) GetValueCodeInd();
            }
            set
            {
                SetValueCodeInd((ValueCodeFormatEnum) value);
                NotifyPropertyChanged("ValueCodeInd");
            }
        }

        public string ValueCodeAmount
        {
            get
            {
                return GetValueCodeAmount();
            }
            set
            {
                SetValueCodeAmount(value);
                NotifyPropertyChanged("ValueCodeAmount");
            }
        }
        #endregion bindings
        #endregion Value code

		/*
		 * NETT FARE
		 */
        #region Nett fare
        #region Currency
        public string GetNettFareCurrency()
        {
            return _request.UpdateModifiersMods.NettFare.Currency.GetValue();
        }

        /// <summary>
        /// Currency and amount are cleared together: a null or empty currency also clears the
        /// amount. A non-empty currency leaves the amount as it is.
        /// </summary>
        public void SetNettFareCurrency(string value)
        {
            if ("" == value)
                value = null;
            _request.UpdateModifiersMods.NettFare.Currency.SetValue(value);

            if ( null == value )
                _request.UpdateModifiersMods.NettFare.Amt.SetValue( ( string ) null );
        }
        #endregion Currency

        #region NettFare
        public string GetNettFareAmount()
        {
            return _request.UpdateModifiersMods.NettFare.Amt.GetValue();
        }

        /// <summary>
        /// The mirror rule of SetNettFareCurrency: clearing the amount also clears the currency.
        /// </summary>
        public void SetNettFareAmount(string value)
        {
            if ("" == value)
                value = null;
            _request.UpdateModifiersMods.NettFare.Amt.SetValue(value);

            if ( null == value )
                _request.UpdateModifiersMods.NettFare.Currency.SetValue( ( string ) null );
        }
        #endregion NettFare

        #region Bindings
        public string NettFareAmount
        {
            get
            {
                return GetNettFareAmount();
            }
            set
            {
                SetNettFareAmount(value);
                NotifyPropertyChanged("NettFareAmount");
            }
        }

        public string NettFareCurrency
        {
            get
            {
                return GetNettFareCurrency();
            }
            set
            {
                SetNettFareCurrency(value);
                NotifyPropertyChanged("NettFareCurrency");
            }
        }
        #endregion Bindings
        #endregion Nett fare

		/*
		 * COMMISSION
		 */
        #region Commission

        public CommissionFormatEnum GetCommissionFormat()
        {
            // <Amt/><Pct/>
            string amt = _request.UpdateModifiersMods.CommissionMod.Amt.GetValue();
            string percent = _request.UpdateModifiersMods.CommissionMod.Percent.GetValue();
            if (null != amt)
                return CommissionFormatEnum.AsAmount;
            if (null != percent)
                return CommissionFormatEnum.AsPercentage;
            return CommissionFormatEnum.None;
        }

        /// <summary>
        /// Switching format moves the current value across, e.g. Percent "5" with AsAmount gives
        /// Amt "5" and Percent null. With nothing to move, an empty string is written instead of
        /// null.
        /// </summary>
        public void SetCommissionFormat(CommissionFormatEnum value)
        {
            string val;
            switch(value)
            {
                case CommissionFormatEnum.AsAmount:
                    val = _request.UpdateModifiersMods.CommissionMod.Percent.GetValue();
                    _request.UpdateModifiersMods.CommissionMod.Amt.SetValue( null != val ? val : "");
                    _request.UpdateModifiersMods.CommissionMod.Percent.SetValue( (string)null );
                    break;
                case CommissionFormatEnum.AsPercentage:
                    val = _request.UpdateModifiersMods.CommissionMod.Amt.GetValue();
                    _request.UpdateModifiersMods.CommissionMod.Percent.SetValue( null != val ? val : "");
                    _request.UpdateModifiersMods.CommissionMod.Amt.SetValue( (string)null );
                    break;
                case CommissionFormatEnum.None:
                    _request.UpdateModifiersMods.CommissionMod.Amt.SetValue( (string)null );
                    _request.UpdateModifiersMods.CommissionMod.Percent.SetValue( (string)null );
                    break;
            }
        }

        public string GetCommission()
        {
            // Unlike GetCommissionFormat, empty strings are skipped here. The result is never
            // null: with no value it is "".
            string amt = _request.UpdateModifiersMods.CommissionMod.Amt.GetValue();
            string percent = _request.UpdateModifiersMods.CommissionMod.Percent.GetValue();
            if (!String.IsNullOrEmpty(amt))
                return amt;
            if (!String.IsNullOrEmpty(percent))
                return percent;
            return "";
        }

        /// <summary>
        /// Null or empty clears both slots. Otherwise the value goes into whichever slot is already
        /// present (amount first), so the current format is kept.
        /// </summary>
        public void SetCommission(string value)
        {
            if ("" == value)
                value = null;

            if (null == value)
            {
                SetCommissionFormat(CommissionFormatEnum.None);
            }
            else
            {
                // Null checks here treat a slot holding "" as chosen, so a format picked before
                // any value was typed decides where the value lands.
                string amt = _request.UpdateModifiersMods.CommissionMod.Amt.GetValue();
                string percent = _request.UpdateModifiersMods.CommissionMod.Percent.GetValue();
                if (null != amt)
                {
                    _request.UpdateModifiersMods.CommissionMod.Amt.SetValue(value);
                }
                else if (null != percent)
                {
                    _request.UpdateModifiersMods.CommissionMod.Percent.SetValue(value);
                }
                else//  both are null, put it in Percent, the xsd examples show that percent is more common :-)
                {
                    _request.UpdateModifiersMods.CommissionMod.Percent.SetValue(value);
                }
            }
        }

        /// <summary>
        /// Int view of CommissionFormatEnum for binding. Changing it moves the existing value
        /// between slots, but only "CommissionFormat" is raised, not "Commission".
        /// </summary>
        public int CommissionFormat
        {
            get
            {
                return (int)GetCommissionFormat();
            }
            set
            {
                SetCommissionFormat((CommissionFormatEnum)value);
                NotifyPropertyChanged("CommissionFormat");
            }
        }

        public string Commission
        {
            get
            {
                return GetCommission();
            }
            set
            {
                SetCommission(value);
                NotifyPropertyChanged("Commission");
            }
        }

        #endregion Commission
    }
}
