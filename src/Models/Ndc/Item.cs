/*
 * One priced itinerary result, with passengers, supplier pricing and legs as nested objects.
 * Strings, arrays and SupplierPriceDetails start non-null, so callers can read them without null
 * checks. The nullable numbers keep an absent value apart from a real zero, such as a seat count
 * of 0.
 */
namespace PelneVan.Models.Ndc;

public class Item
{
	public string AirlineCode { get; set; } = string.Empty;
	public int? ItineraryId { get; set; }
	public string? OfferId { get; set; }
	public string FareType { get; set; } = string.Empty;
	public string Platform { get; set; } = string.Empty;
	public string GdsCode { get; set; } = string.Empty;
	public bool CheckedBaggage { get; set; }
	public string MiniRule { get; set; } = string.Empty;
	public int? NumberOfSeatsAvailable { get; set; }
	public string LastTicketingDate { get; set; } = string.Empty;
	public ResponsePassenger[] Passengers { get; set; } = Array.Empty<ResponsePassenger>();
	public SupplierPrice SupplierPriceDetails { get; set; } = new();
	public Leg[] Legs { get; set; } = Array.Empty<Leg>();
	public bool Upsell { get; set; }
	public string EncryptedPassengers { get; set; } = string.Empty;
}
