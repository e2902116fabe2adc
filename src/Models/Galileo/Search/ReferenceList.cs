/*
 * Bundles arrays of flights, products, terms and brands into one immutable record, with a
 * positional constructor and a Deconstruct that returns the four arrays in the same order.
 */
using System;
using System.Text.Json;

namespace PelneVan.Models.Galileo.Search;

[Serializable]
public record ReferenceList : ResponseTypedRecord
{
    public ReferenceList(Flight[] Flight, Product[] Product, TermsAndConditions1[] TermsAndConditions, Brand[] Brand)
    {
        this.Flight = Flight;
        this.Product = Product;
        this.TermsAndConditions = TermsAndConditions;
        this.Brand = Brand;
    }

    public Flight[] Flight { get; init; }
    public Product[] Product { get; init; }
    /// <summary>
    /// The elements are TermsAndConditions1, a type distinct from the TermsAndConditions record in
    /// this namespace, so the two cannot be used in place of each other.
    /// </summary>
    public TermsAndConditions1[] TermsAndConditions { get; init; }
    public Brand[] Brand { get; init; }

    public void Deconstruct(out Flight[] Flight, out Product[] Product, out TermsAndConditions1[] TermsAndConditions, out Brand[] Brand)
    {
        Flight = this.Flight;
        Product = this.Product;
        TermsAndConditions = this.TermsAndConditions;
        Brand = this.Brand;
    }
}
