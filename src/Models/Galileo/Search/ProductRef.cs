/*
 * Immutable wrapper around one product reference string, whose lowercase property name is its JSON
 * key under default options.
 */
using System;
using System.Text.Json;

namespace PelneVan.Models.Galileo.Search;

[Serializable]
public record ProductRef : ResponseTypedRecord
{
    public ProductRef(string productRef)
    {
        this.productRef = productRef;
    }

    public string productRef { get; init; }

    public void Deconstruct(out string productRef)
    {
        productRef = this.productRef;
    }
}
