namespace PelneVan.Models.Ndc.Pricing;

/// <summary>
/// Pricing request input. ResultKey starts empty rather than null, and Upsell defaults to true
/// unless it is set to false or null.
/// </summary>
public class PricingDto
{
    /// <summary>
    /// BrandId
    /// </summary>
    public int? BrandId { get; set; }

    /// <summary>
    /// ResultKey
    /// </summary>
    public string ResultKey { get; set; } = string.Empty;

    /// <summary>
    /// ItineraryId
    /// </summary>
    public int ItineraryId { get; set; }

    /// <summary>
    ///  Upsell
    /// </summary>
    public bool? Upsell { get; set; } = true;
}
