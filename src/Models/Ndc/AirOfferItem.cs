/*
 * Plain data holder linking one offer item to its passenger references.
 */
namespace PelneVan.Models.Ndc;

public class AirOfferItem
{
	public string OfferItemId { get; set; } = string.Empty;
	public string PassengerRefs { get; set; } = string.Empty;
}
