/*
 * Holds one filed fare as plain data, with get/set properties that only read and write their
 * backing fields and never validate or convert. Number is the only integer; every amount, currency
 * and text value stays a string exactly as assigned.
 */
using System.Collections.Generic;

namespace Fenvato.TicketManager
{
    class FiledFare
    {
		private int number;
		private string fare;
		private string currency;
		private string equCurrency;
		private string equAmount;
		private string fareCalculation;
		private string endorsement;
		private string total;
		/// <summary>
		/// Null until a caller assigns a list, because nothing here creates one. Code that reads
		/// Segments on a fresh instance must handle null.
		/// </summary>
		private List<FiledFareSegment> segments;
		/// <summary>
		/// Also null until assigned, like segments.
		/// </summary>
		private List<FiledFarePaxTypeSpecificInfo> paxInfoList;
		private string platingCarrier;
		public int Number
		{
			get => this.number;
			set => this.number = value;
		}

		public string Fare
		{
			get => this.fare;
			set => this.fare = value;
		}

		public string Currency
		{
			get => this.currency;
			set => this.currency = value;
		}

		public string EquCurrency
		{
			get => this.equCurrency;
			set => this.equCurrency = value;
		}

		public string EquAmount
		{
			get => this.equAmount;
			set => this.equAmount = value;
		}

		public string FareCalculation
		{
			get => this.fareCalculation;
			set => this.fareCalculation = value;
		}

		public string Endorsement
		{
			get => this.endorsement;
			set => this.endorsement = value;
		}

		public string Total
		{
			get => this.total;
			set => this.total = value;
		}

		public List<FiledFareSegment> Segments
		{
			get => this.segments;
			set => this.segments = value;
		}

		public List<FiledFarePaxTypeSpecificInfo> PaxInfoList
		{
			get => this.paxInfoList;
			set => this.paxInfoList = value;
		}

		public string PlatingCarrier
		{
			get => this.platingCarrier;
			set => this.platingCarrier = value;
		}
	}
}
