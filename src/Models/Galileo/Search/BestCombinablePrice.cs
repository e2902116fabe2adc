/*
 * Immutable fare quote that holds a currency, a base amount, tax and fee totals, an overall total
 * and a breakdown array, with a positional constructor and a matching Deconstruct for tuple-style
 * unpacking.
 */
using System;
using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo.Search;

[Serializable]
public record BestCombinablePrice : ResponseTypedRecord
{
    public BestCombinablePrice(CurrencyCode CurrencyCode, decimal Base, decimal TotalTaxes, decimal TotalFees, decimal TotalPrice, PriceBreakdown[] PriceBreakdown)
    {
        this.CurrencyCode = CurrencyCode;
        this.Base = Base;
        this.TotalTaxes = TotalTaxes;
        this.TotalFees = TotalFees;
        this.TotalPrice = TotalPrice;
        this.PriceBreakdown = PriceBreakdown;
    }

    public CurrencyCode CurrencyCode { get; init; }
    public decimal Base { get; init; }
    public decimal TotalTaxes { get; init; }
    public decimal TotalFees { get; init; }
    public decimal TotalPrice { get; init; }
    /// <summary>
    /// Only the array reference is stored, so the record's generated equality compares
    /// PriceBreakdown by reference and not element by element.
    /// </summary>
    public PriceBreakdown[] PriceBreakdown { get; init; }

    public void Deconstruct(out CurrencyCode CurrencyCode, out decimal Base, out decimal TotalTaxes, out decimal TotalFees, out decimal TotalPrice, out PriceBreakdown[] PriceBreakdown)
    {
        CurrencyCode = this.CurrencyCode;
        Base = this.Base;
        TotalTaxes = this.TotalTaxes;
        TotalFees = this.TotalFees;
        TotalPrice = this.TotalPrice;
        PriceBreakdown = this.PriceBreakdown;
    }
}
