using System;
using System.Collections;
using System.Collections.Generic;

namespace Fenvato.GDTools
{
    public enum EndTransactType
    {
        EndTransact
    }

    /// <summary>
    /// A booking as the host gives it: passengers, segments in segment number order and filed
    /// fares.
    /// </summary>
    public class PNR
    {
        public string RecordLocator { get; set; }
        public List<Passenger> Passengers { get; set; }
        public List<Segment> Segments { get; set; }
        public List<FiledFare> FiledFares { get; set; }

        public List<AirSegment> AirSegments
        {
            get
            {
                List<AirSegment> airSegments = new List<AirSegment>();
                foreach (Segment segment in Segments)
                    if (segment is AirSegment)
                        airSegments.Add((AirSegment)segment);
                return airSegments;
            }
        }
    }

    /// <summary>
    /// AbsoluteNameNumber counts passengers from 1 in booking order; LastNameNumber counts the
    /// surnames and FirstNameNumber the passengers under one surname, as in "1.2".
    /// </summary>
    public class Passenger
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string PassengerType { get; set; }
        public int AbsoluteNameNumber { get; set; }
        public int LastNameNumber { get; set; }
        public int FirstNameNumber { get; set; }
    }

    public class Segment
    {
        public int SegmentNumber { get; set; }
    }

    public class AirSegment : Segment
    {
        public string Vendor { get; set; }
        public string FlightNumber { get; set; }
        public string BookingClass { get; set; }
        public string StartAirport { get; set; }
        public string EndAirport { get; set; }
        public DateTime StartDate { get; set; }
        public string StartTimeString { get; set; }
    }

    /// <summary>
    /// A filed fare. AssociatedSegments and AssociatedPassengers are keyed by the 1-based segment
    /// and absolute name numbers; Taxes maps each tax code to its amount, exempted ones included.
    /// </summary>
    public class FiledFare
    {
        public int FareNumber { get; set; }
        public string BaseFare { get; set; }
        public string BaseFareCurrency { get; set; }
        public string EquivFareAmount { get; set; }
        public string EquivFareCurrency { get; set; }
        public string TotalFareAmount { get; set; }
        public Hashtable AssociatedSegments { get; set; }
        public Hashtable AssociatedPassengers { get; set; }
        public Hashtable Taxes { get; set; }
        public List<string> ExemptedTaxesCodes { get; set; }
    }

    /// <summary>
    /// An electronic ticket; for a conjunction range, Coupons holds the coupons of every document,
    /// each document's coupons numbered from 1.
    /// </summary>
    public class ETicket
    {
        public string TicketNumber { get; set; }
        public string PlatingCarrier { get; set; }
        public List<ETicketCoupon> Coupons { get; set; }
    }

    public class ETicketCoupon
    {
        public string TicketNumber { get; set; }
        public int CouponNumber { get; set; }
        public string CouponStatus { get; set; }
        public string Vendor { get; set; }
        public string FlightNumber { get; set; }
        public string BookingClass { get; set; }
        public string StartDateString { get; set; }
        public string StartAirport { get; set; }
        public string EndAirport { get; set; }
        public string StartTimeString { get; set; }
        public string FlightStatus { get; set; }
    }

    public class TicketRecord
    {
        public string FirstTicketNumber { get; set; }
    }
}
