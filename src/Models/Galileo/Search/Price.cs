/*
 * Records describing a search-response price: totals split into base, taxes and fees, plus
 * per-passenger-type breakdowns nesting amounts, itemised taxes and surcharges, each carrying a
 * currency code.
 */
using System;
using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo.Search;

[Serializable]
public record Price(
    CurrencyCode CurrencyCode,
    decimal Base,
    decimal TotalTaxes,
    decimal TotalFees,
    decimal TotalPrice,
    PriceBreakdown[] PriceBreakdown
) : ResponseTypedRecord;
[Serializable]
public record CurrencyCode : ResponseTypedRecord
{
    /// <summary>
    /// Both members are nullable, so a response that omits either one leaves it null.
    /// </summary>
    [JsonPropertyName("decimalPlace")]
    public int? DecimalPlace { get; set; }

    [JsonPropertyName("value")]
    public string? Value { get; set; }
}

/// <summary>
/// Positional parameters keep their lowercase names, so the generated properties are lowercase too.
/// </summary>
[Serializable]
public record PriceBreakdown(
    int quantity,
    string requestedPassengerType,
    Amount Amount,
    Surcharges Surcharges
) : ResponseTypedRecord;

[Serializable]
public record Amount(
    CurrencyCode CurrencyCode,
    decimal Base,
    Taxes Taxes,
    Fees Fees,
    decimal Total
) : ResponseTypedRecord;

[Serializable]
public record Taxes(
    decimal TotalTaxes,
    Tax[] Tax
) : ResponseTypedRecord;

[Serializable]
public record Tax(
    string currencyCode,
    string taxCode,
    decimal value
) : ResponseTypedRecord;

[Serializable]
public record Fees(
    decimal TotalFees
) : ResponseTypedRecord;

[Serializable]
public record Surcharges(
    bool approximateInd,
    int TotalSurcharges,
    Surcharge[] Surcharge
) : ResponseTypedRecord;
