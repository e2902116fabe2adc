/*
 * Immutable record for one brand entry in a search response, bundling its identifier, attribute
 * arrays and image URLs.
 */
using System;

namespace PelneVan.Models.Galileo.Search
{
    [Serializable]
    public record Brand(
        string name,
        int tier,
        int[] shelfNumbers,
        string code,
        string id,
        Identifier Identifier,
        BrandAttribute[] BrandAttribute,
        AdditionalBrandAttribute[] AdditionalBrandAttribute,
        string[] ImageURL
    ) : ResponseTypedRecord;
}
