/*
 * Airport and duration of a stop, both kept as plain strings.
 */
namespace PelneVan.Models.Ndc;

public class StopOver
{
	public string StopoverAirportCode { get; set; } = string.Empty;
	public string StopoverTime { get; set; } = string.Empty;
}
