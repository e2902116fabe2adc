/*
 * Describes one flight segment within a leg and supports deep copying; Leg's copy constructor
 * calls this for each of its segments. Nested objects and arrays are rebuilt through each type's
 * own copy constructor. Every nested reference is null-checked, so a segment with missing details
 * copies with those members left null, and value fields and strings are assigned directly.
 */
using System.Linq;

namespace PelneVan.Models.Ndc.Searching.Segments;

/// <summary>
///  Segment
/// </summary>
[Serializable]
public class Segment
{
    /// <summary>
    /// SegmentId
    /// </summary>
    public int SegmentId { get; set; }

    /// <summary>
    /// MarketingAirlineCode
    /// </summary>
    public string MarketingAirlineCode { get; set; }

    /// <summary>
    /// MarketingAirlineFlightNumber
    /// </summary>
    public int? MarketingAirlineFlightNumber { get; set; }

    /// <summary>
    /// OperatingAirlineCode
    /// </summary>
    public string OperatingAirlineCode { get; set; }

    /// <summary>
    /// OperatingAirlineFlightNumber
    /// </summary>
    public int? OperatingAirlineFlightNumber { get; set; }

    /// <summary>
    /// ArrivalDetails
    /// </summary>
    public ArrivalDetails ArrivalDetails { get; set; }

    /// <summary>
    /// Cabin
    /// </summary>
    public string Cabin { get; set; }

    /// <summary>
    /// CheckedBaggageDetails
    /// </summary>
    public CheckedBaggageDetails[] CheckedBaggageDetails { get; set; }

    /// <summary>
    /// DepartureDetails
    /// </summary>
    public DepartureDetails DepartureDetails { get; set; }

    /// <summary>
    /// EquipmentType
    /// </summary>
    public string EquipmentType { get; set; }

    /// <summary>
    /// FarebasisCodeDetails
    /// </summary>
    public FarebasisCodeDetails[] FarebasisCodeDetails { get; set; }

    /// <summary>
    /// FlyingTime
    /// </summary>
    public string FlyingTime { get; set; }

    /// <summary>
    /// SeatClass
    /// </summary>
    public string SeatClass { get; set; }

    /// <summary>
    /// StopoverDetails
    /// </summary>
    public StopoverDetails StopoverDetails { get; set; }

    /// <summary>
    /// TechnicalStopoverAirportCode
    /// </summary>
    public string TechnicalStopoverAirportCode { get; set; }

    /// <summary>
    /// Segment
    /// </summary>
    public Segment()
    {
    }

    /// <summary>
    /// Segment
    /// </summary>
    /// <param name="baseSegment"></param>
    public Segment(Segment baseSegment)
    {
        // Ids, airline codes and nullable flight numbers are values or immutable strings, so plain
        // assignment already keeps them independent of the source.
        SegmentId = baseSegment.SegmentId;
        MarketingAirlineCode = baseSegment.MarketingAirlineCode;
        MarketingAirlineFlightNumber = baseSegment.MarketingAirlineFlightNumber;
        OperatingAirlineCode = baseSegment.OperatingAirlineCode;
        OperatingAirlineFlightNumber = baseSegment.OperatingAirlineFlightNumber;
        // Each nested detail object is copied only when present; a null member on the source gives
        // a null member on the copy instead of throwing.
        ArrivalDetails = baseSegment.ArrivalDetails != null ? new ArrivalDetails(baseSegment.ArrivalDetails) : null;
        Cabin = baseSegment.Cabin;
        // The ?. keeps a null array null, and a present array is rebuilt with a fresh
        // CheckedBaggageDetails per element. Editing baggage on the copy therefore leaves the
        // source alone, and an empty array yields a new empty array.
        CheckedBaggageDetails = baseSegment.CheckedBaggageDetails?.Select(x => new CheckedBaggageDetails(x)).ToArray();
        DepartureDetails = baseSegment.DepartureDetails != null ? new DepartureDetails(baseSegment.DepartureDetails) : null;
        EquipmentType = baseSegment.EquipmentType;
        // Fare basis rows are handled the same way: copied one element at a time, with null kept
        // as null.
        FarebasisCodeDetails = baseSegment.FarebasisCodeDetails?.Select(x => new FarebasisCodeDetails(x)).ToArray();
        FlyingTime = baseSegment.FlyingTime;
        SeatClass = baseSegment.SeatClass;
        // The StopoverDetails copy constructor copies the airport code and time, so the copy's
        // stopover is separate from the source's.
        StopoverDetails = baseSegment.StopoverDetails != null ? new StopoverDetails(baseSegment.StopoverDetails) : null;
        TechnicalStopoverAirportCode = baseSegment.TechnicalStopoverAirportCode;
    }
}
