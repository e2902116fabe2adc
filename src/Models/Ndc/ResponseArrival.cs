/*
 * Arrival airport, terminal and timing of a segment, each kept as an unparsed string that defaults
 * to empty.
 */
namespace PelneVan.Models.Ndc;

public class ResponseArrival
{
	public string ArrivalAirportCode { get; set; } = string.Empty;
	public string ArrivalDate { get; set; } = string.Empty;
	public string ArrivalDay { get; set; } = string.Empty;
	public string ArrivalTime { get; set; } = string.Empty;
	public string ArrivalAirportTerminal { get; set; } = string.Empty;
}
