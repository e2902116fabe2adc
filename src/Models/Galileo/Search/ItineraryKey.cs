/*
 * Pairs a composite key string with the Galileo pricing request it belongs to.
 */
using PelneVan.Models.Galileo.Pricing;

namespace PelneVan.Models.Galileo.Search
{
	public record ItineraryKey(string CompositeKey, PricingRequest PricingRequest)
	{
		/// <summary>
		/// Public setter, so callers can change the key after construction, unlike the pricing
		/// request.
		/// </summary>
		public string CompositeKey { get; set; } = CompositeKey;
		public PricingRequest PricingRequest { get; private set; } = PricingRequest;
	}
}
