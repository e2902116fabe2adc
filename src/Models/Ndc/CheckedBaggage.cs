/*
 * Baggage allowance for one passenger type; Value stays null until an amount is set.
 */
namespace PelneVan.Models.Ndc;

public class CheckedBaggage
{
	public int? Value { get; set; }
	public string PassengerType { get; set; } = string.Empty;
	public string Unit { get; set; } = string.Empty;
}
