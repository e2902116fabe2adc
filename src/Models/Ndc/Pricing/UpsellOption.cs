/*
 * Describes one upsell choice listed in a PricingResponse: its name, its currency, supplier prices
 * as whole numbers, and lists of included, excluded and payable items.
 */
namespace PelneVan.Models.Ndc.Pricing;

public class UpsellOption
{
    /// <summary>
    /// UpsellOptionId
    /// </summary>
    public int UpsellOptionId { get; set; }

    /// <summary>
    /// UpsellName
    /// </summary>
    public string UpsellName { get; set; }     

    public string UpsellCurrency { get; set; }

    public int UpsellSupplierPricePerPerson { get; set; }

    public int TotalUpsellSupplierPrice { get; set; }

    public string[] Included { get; set; }

    public string[] Excluded { get; set; }

    public string[] Payable { get; set; }
}
