/*
 * One leg of an itinerary, made of segments. Dates and journey time stay as raw strings, and the
 * nullable id and stopover count stay null when absent.
 */
using PelneVan.Models.Ndc.Segments;

namespace PelneVan.Models.Ndc;

public class Leg
{
	public int? LegId { get; set; }
	public string Origin { get; set; } = string.Empty;
	public string Destination { get; set; } = string.Empty;
	public string DepartureDate { get; set; } = string.Empty;
	public string TotalJourneyTime { get; set; } = string.Empty;
	public int? NumberOfStopovers { get; set; }
	public string PriceClassRef { get; set; } = string.Empty;
	public Segment[] Segments { get; set; } = Array.Empty<Segment>();
}
