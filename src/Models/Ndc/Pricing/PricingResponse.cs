namespace PelneVan.Models.Ndc.Pricing;

/// <summary>
/// Pricing reply, listing upsell options for one itinerary key.
/// </summary>
public class PricingResponse
{
    /// <summary>
    /// ItineraryKey
    /// </summary>
    public string ItineraryKey { get; set; }

    /// <summary>
    /// UpsellOptions
    /// </summary>
    public UpsellOption[] UpsellOptions { get; set; }
}
