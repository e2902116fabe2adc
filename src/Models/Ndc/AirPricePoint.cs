/*
 * Groups an offer id, owner, response id and offer items; strings and the item array default to
 * empty, not null.
 */
namespace PelneVan.Models.Ndc;

public class AirPricePoint
{
	public string OfferId { get; set; } = string.Empty;
	public string Owner { get; set; } = string.Empty;
	public AirOfferItem[] AirOfferItems { get; set; } = Array.Empty<AirOfferItem>();
	public string ResponseId { get; set; } = string.Empty;
}
