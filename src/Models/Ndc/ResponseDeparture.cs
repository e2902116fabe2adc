/*
 * Departure airport, terminal and timing of a segment, each kept as an unparsed string that
 * defaults to empty.
 */
namespace PelneVan.Models.Ndc;

public class ResponseDeparture
{
	public string DepartureAirportCode { get; set; } = string.Empty;
	public string DepartureDate { get; set; } = string.Empty;
	public string DepartureDay { get; set; } = string.Empty;
	public string DepartureTime { get; set; } = string.Empty;
	public string DepartureAirportTerminal { get; set; } = string.Empty;
}
