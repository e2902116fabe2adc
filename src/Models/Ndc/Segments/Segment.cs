/*
 * One flight within a leg, with marketing and operating carriers, cabin, timing, baggage and
 * stopover details. The departure, arrival and stopover objects are created up front and the
 * baggage array starts empty, so nested reads never meet null. SegmentId and both flight numbers
 * are nullable, which keeps a missing value apart from zero.
 */
namespace PelneVan.Models.Ndc.Segments;

public class Segment
{
	public int? SegmentId { get; set; }
	public string FlightReference { get; set; } = string.Empty;
	public string SegmentKey { get; set; } = string.Empty;
	public string MarketingAirlineCode { get; set; } = string.Empty;
	public string OperatingAirlineCode { get; set; } = string.Empty;
	public int? MarketingAirlineFlightNumber { get; set; }
	public int? OperatingAirlineFlightNumber { get; set; }
	public string EquipmentType { get; set; } = string.Empty;
	public string Cabin { get; set; } = string.Empty;
	public string SeatClass { get; set; } = string.Empty;
	public string FlyingTime { get; set; } = string.Empty;
	public string TechnicalStopoverAirportCode { get; set; } = string.Empty;
	public ResponseDeparture DepartureDetails { get; set; } = new();
	public ResponseArrival ArrivalDetails { get; set; } = new();
	public CheckedBaggage[] CheckedBaggageDetails { get; set; } = Array.Empty<CheckedBaggage>();
	public StopOver StopoverDetails { get; set; } = new();
}
