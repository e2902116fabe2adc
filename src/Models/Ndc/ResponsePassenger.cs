/*
 * Passenger count for one passenger type; the count is null until assigned.
 */
namespace PelneVan.Models.Ndc;

public class ResponsePassenger
{
	public int? PassengerCount { get; set; }
	public string PassengerType { get; set; } = string.Empty;
}
