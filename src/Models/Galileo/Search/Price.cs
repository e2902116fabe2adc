using System;
using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo.Search;

/// <summary>
/// Base and TotalFees are int while TotalTaxes and TotalPrice are decimal, so a fractional base
/// fare or fee will not deserialize into this record.
/// </summary>
[Serializable]
public record Price(
    CurrencyCode CurrencyCode,
    int Base,
    decimal TotalTaxes,
    int TotalFees,
    decimal TotalPrice,
    PriceBreakdown[] PriceBreakdown
) : ResponseTypedRecord;
[Serializable]
public record CurrencyCode : ResponseTypedRecord
{
    [JsonPropertyName("decimalPlace")]
    public int? DecimalPlace { get; set; }

    /// <summary>
    /// Null when the response omits the code; DecimalPlace is likewise optional.
    /// </summary>
    [JsonPropertyName("value")]
    public string? Value { get; set; }
}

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
    int Base,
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
    int TotalFees
) : ResponseTypedRecord;

[Serializable]
public record Surcharges(
    bool approximateInd,
    int TotalSurcharges,
    Surcharge[] Surcharge
) : ResponseTypedRecord;
