/*
 * Supplier totals for base fare, taxes and overall price, each with its own currency string, so
 * the three amounts are not tied to one currency.
 */
namespace PelneVan.Models.Ndc;

using SupplierPriceBreakdown = OrderRetrieve.PnrPriceBreakdown;

public class SupplierPrice
{
	public decimal SupplierTotalBaseFare { get; set; }
	public string SupplierBaseFareCurrency { get; set; } = string.Empty;
	public decimal SupplierTotalTaxes { get; set; }
	public string SupplierTaxesCurrency { get; set; } = string.Empty;
	public decimal SupplierTotalPrice { get; set; }
	public string SupplierTotalPriceCurrency { get; set; } = string.Empty;
	/// <summary>
	/// Breakdown entries use the PnrPriceBreakdown type through the alias and default to an empty
	/// array.
	/// </summary>
	public SupplierPriceBreakdown[] SupplierPriceBreakdown { get; set; } = Array.Empty<SupplierPriceBreakdown>();
}
