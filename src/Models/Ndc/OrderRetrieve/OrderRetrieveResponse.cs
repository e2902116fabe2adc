/*
 * Describes a retrieved order as plain serializable data: its flight segments, its passengers with
 * ticket numbers, and price totals with a per-passenger-type breakdown. The segment type reuses
 * the departure, arrival, baggage and fare basis types from the search models. Unlike Segment, it
 * has no stopover details and no copy constructor.
 */
using PelneVan.Models.Ndc.Searching.Segments;

namespace PelneVan.Models.Ndc.OrderRetrieve;

/// <summary>
/// OrderRetrieveResponse
/// </summary>
[Serializable]
public class OrderRetrieveResponse
{
    /// <summary>
    /// Segments
    /// </summary>
    public PnrSegment[] Segments { get; set; }

    /// <summary>
    /// PassengerDetails
    /// </summary>
    public PnrPassengerDetails[] PassengerDetails { get; set; }

    /// <summary>
    /// PriceDetails
    /// </summary>
    public PnrPriceDetails PriceDetails { get; set; }
}

/// <summary>
/// Unlike the booking PassengerDetails, this carries a TicketNumber and no Gender.
/// </summary>
[Serializable]
public class PnrPassengerDetails
{
    public string PassengerType { get; set; }

    public string Title { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string DateOfBirth { get; set; }

    public string TicketNumber { get; set; }
}

[Serializable]
public class PnrPriceBreakdown()
{
    public string PassengerType { get; set; }

    /// <summary>
    /// Each amount is nullable, so a price the source did not give stays null instead of reading as
    /// zero.
    /// </summary>
    public decimal? BaseFare { get; set; }
    
    public decimal? Taxes { get; set; }

    public decimal? TotalPrice { get; set; }
}

/// <summary>
/// Each total has its own currency field, so base fare, taxes and total price can each name a
/// currency.
/// </summary>
[Serializable]
public class PnrPriceDetails()
{
    public string BaseFareCurrency { get; set; }

    public decimal? TotalBaseFare { get; set; }

    public string TaxesCurrency { get; set; }

    public decimal? TotalTaxes { get; set; }

    public string TotalPriceCurrency { get; set; }

    public decimal? TotalPrice { get; set; }

    public PnrPriceBreakdown[] PriceBreakdown { get; set; }
}

[Serializable]
public class PnrSegment
{
    public int SegmentId { get; set; }

    public string MarketingAirlineCode { get; set; }
    /// <summary>
    /// Flight numbers are nullable ints, so a missing number stays null instead of becoming 0.
    /// </summary>
    public int? MarketingAirlineFlightNumber { get; set; }

    public string OperatingAirlineCode { get; set; }
    public int? OperatingAirlineFlightNumber { get; set; }

    public string AirlineReference { get; set; }

    public string EquipmentType { get; set; }

    public string Cabin { get; set; }

    public string SeatClass { get; set; }

    public string FlyingTime { get; set; }

    public string TechnicalStopoverAirportCode { get; set; }

    public DepartureDetails DepartureDetails { get; set; }

    public ArrivalDetails ArrivalDetails { get; set; }
    
    public CheckedBaggageDetails[] CheckedBaggageDetails { get; set; }

    public FarebasisCodeDetails[] FarebasisCodeDetails { get; set; }
}
