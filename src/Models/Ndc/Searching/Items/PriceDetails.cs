/*
 * Holds the price of one itinerary as totals plus a per-passenger-type breakdown, with a copy
 * constructor and an addition operator. The copy constructor builds a new PriceBreakdown for each
 * element, so edits to a copy's breakdown rows leave the source unchanged. Adding two PriceDetails
 * sums every amount, pairs breakdown rows by passenger type, and keeps the currencies and markup
 * rule ids of the left operand.
 */
using System.Linq;

namespace PelneVan.Models.Ndc.Searching.Items;

/// <summary>
/// PriceDetails
/// </summary>
[Serializable]
public class PriceDetails
{
    /// <summary>
    /// BaseFareCurrency
    /// </summary>
    public string BaseFareCurrency { get; set; }

    /// <summary>
    /// Markup
    /// </summary>
    public decimal Markup { get; set; }

    /// <summary>
    /// MarkupRuleIds
    /// </summary>
    public string MarkupRuleIds { get; set; }
    
    /// <summary>
    /// PriceBreakdown
    /// </summary>
    public PriceBreakdown[] PriceBreakdown { get; set; }

    /// <summary>
    /// TaxesCurrency
    /// </summary>
    public string TaxesCurrency { get; set; }

    /// <summary>
    /// TotalBaseFare
    /// </summary>
    public decimal TotalBaseFare { get; set; }

    /// <summary>
    /// TotalPrice
    /// </summary>
    public decimal TotalPrice { get; set; }

    /// <summary>
    /// TotalPriceCurrency
    /// </summary>
    public string TotalPriceCurrency { get; set; }

    /// <summary>
    /// TotalTaxes
    /// </summary>
    public decimal TotalTaxes { get; set; }

    /// <summary>
    /// PriceDetails
    /// </summary>
    public PriceDetails()
    {
    }
    
    /// <summary>
    /// PriceDetails
    /// </summary>
    /// <param name="basePriceDetails"></param>
    public PriceDetails(PriceDetails basePriceDetails)
    {
        // Decimals are values and strings are immutable, so plain assignment already stops the
        // copy and the source from affecting each other through these fields.
        BaseFareCurrency = basePriceDetails.BaseFareCurrency;
        Markup = basePriceDetails.Markup;
        MarkupRuleIds = basePriceDetails.MarkupRuleIds;
        PriceBreakdown = basePriceDetails.PriceBreakdown;
        TaxesCurrency = basePriceDetails.TaxesCurrency;
        TotalBaseFare = basePriceDetails.TotalBaseFare;
        TotalPrice = basePriceDetails.TotalPrice;
        TotalPriceCurrency = basePriceDetails.TotalPriceCurrency;
        TotalTaxes = basePriceDetails.TotalTaxes;

        // A null PriceBreakdown stays null.
        PriceBreakdown = basePriceDetails.PriceBreakdown?.Select(priceBreakdown => new PriceBreakdown(priceBreakdown)).ToArray();                                       
    }

    /// <summary>
    /// PriceDetails
    /// </summary>
    /// <param name="first"></param>
    /// <param name="second"></param>
    /// <returns></returns>
    public static PriceDetails operator +(PriceDetails first, PriceDetails second)
    {
        // Breakdown rows are driven by first: each row is added to the first row in second with
        // the same PassengerType. Types found only in second are dropped. If second has no row for
        // a type, First throws InvalidOperationException, and a null first array also throws.
        // Currencies are neither compared nor merged; they come from first. Example: first has
        // TotalPrice 100 and ADT BaseFare 80, second has TotalPrice 50 and ADT BaseFare 40, which
        // gives TotalPrice 150 and ADT BaseFare 120.
        return new PriceDetails
        {
            BaseFareCurrency = first.BaseFareCurrency,
            Markup = first.Markup + second.Markup,
            MarkupRuleIds = first.MarkupRuleIds,
            PriceBreakdown = first.PriceBreakdown.Select(firstBreakdown => 
                firstBreakdown + second.PriceBreakdown.First(x => x.PassengerType == firstBreakdown.PassengerType)).ToArray(),
            TaxesCurrency = first.TaxesCurrency,
            TotalBaseFare = first.TotalBaseFare + second.TotalBaseFare,
            TotalPrice = first.TotalPrice + second.TotalPrice,
            TotalPriceCurrency = first.TotalPriceCurrency,
            TotalTaxes = first.TotalTaxes + second.TotalTaxes
        };
    }
}
