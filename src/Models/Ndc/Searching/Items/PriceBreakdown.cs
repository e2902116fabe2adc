namespace PelneVan.Models.Ndc.Searching.Items;

/// <summary>
/// PriceBreakdown
/// </summary>
[Serializable]
public class PriceBreakdown
{
    /// <summary>
    /// BaseFare
    /// </summary>
    public decimal BaseFare { get; set; }

    /// <summary>
    /// Markup
    /// </summary>
    public decimal Markup { get; set; }

    /// <summary>
    /// PassengerType
    /// </summary>
    public string PassengerType { get; set; }

    /// <summary>
    /// Taxes
    /// </summary>
    public decimal Taxes { get; set; }

    /// <summary>
    /// TotalPrice
    /// </summary>
    public decimal TotalPrice { get; set; }

    /// <summary>
    /// PriceBreakdown
    /// </summary>
    public PriceBreakdown()
    {
    }

    /// <summary>
    /// PriceBreakdown
    /// </summary>
    /// <param name="basePriceBreakdown"></param>
    public PriceBreakdown(PriceBreakdown basePriceBreakdown)
    {
        BaseFare = basePriceBreakdown.BaseFare;
        Markup = basePriceBreakdown.Markup;
        PassengerType = basePriceBreakdown.PassengerType;
        Taxes = basePriceBreakdown.Taxes;
        TotalPrice = basePriceBreakdown.TotalPrice;
    }

    /// <summary>
    ///  PriceBreakdown
    /// </summary>
    /// <param name="first"></param>
    /// <param name="second"></param>
    /// <returns></returns>
    /// <exception cref="InvalidOperationException"></exception>
    public static PriceBreakdown operator +(PriceBreakdown first, PriceBreakdown second)
    {
        // Only breakdowns for the same passenger type may be summed. Comparison is ordinal and
        // case-sensitive, so "ADT" and "adt" throw.
        if (first.PassengerType != second.PassengerType)
            throw new InvalidOperationException("Passenger types must be the same");

        // Adds fields one by one. For example, totals of 100 and 50 give 150, and the result keeps
        // the shared passenger type.
        return new PriceBreakdown
        {
            BaseFare = first.BaseFare + second.BaseFare,
            Markup = first.Markup + second.Markup,
            PassengerType = first.PassengerType,
            Taxes = first.Taxes + second.Taxes,
            TotalPrice = first.TotalPrice + second.TotalPrice,
        };
    }
}
