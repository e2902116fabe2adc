/*
 * Immutable surcharge entry that holds a currency, a purpose and an amount kept as two integers,
 * decimalPlace and value, which this record never combines into one number.
 */
using System;
using System.Text.Json;

namespace PelneVan.Models.Galileo.Search;

[Serializable]
public record Surcharge : ResponseTypedRecord
{
    public Surcharge(string currencyCode, string purpose, int decimalPlace, int value)
    {
        this.currencyCode = currencyCode;
        this.purpose = purpose;
        this.decimalPlace = decimalPlace;
        this.value = value;
    }

    /// <summary>
    /// Under default options the lowercase names serve directly as JSON keys, and the constructor
    /// parameters share those names so System.Text.Json can bind them.
    /// </summary>
    public string currencyCode { get; init; }
    public string purpose { get; init; }
    public int decimalPlace { get; init; }
    public int value { get; init; }

    public void Deconstruct(out string currencyCode, out string purpose, out int decimalPlace, out int value)
    {
        currencyCode = this.currencyCode;
        purpose = this.purpose;
        decimalPlace = this.decimalPlace;
        value = this.value;
    }
}
