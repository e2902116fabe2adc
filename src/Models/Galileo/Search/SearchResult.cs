/*
 * Immutable records model a catalog offerings search response as a nested tree: the top result
 * wraps one response, which holds an offerings collection, each offering groups brand options, and
 * each option lists priced, branded offerings.
 */
using System;

namespace PelneVan.Models.Galileo.Search
{
    [Serializable]
    public record SearchResult(CatalogProductOfferingsResponse CatalogProductOfferingsResponse);    
    
    [Serializable]
    public record CatalogProductOfferingsResponse(string transactionId, CatalogProductOfferings CatalogProductOfferings, Result Result, ReferenceList[] ReferenceList) : ResponseTypedRecord;

    [Serializable]
    public record CatalogProductOfferings(CatalogProductOffering[] CatalogProductOffering, Identifier Identifier) : ResponseTypedRecord;
        
    /// <summary>
    /// Departure and Arrival are nullable, so an offering may lack either one.
    /// </summary>
    [Serializable]
    public record CatalogProductOffering(int sequence, string id, string? Departure, string? Arrival, FlightProductBrand[] Brand, ProductBrandOptions[] ProductBrandOptions) : ResponseTypedRecord;

    [Serializable]
    public record ProductBrandOptions(string[]? flightRefs, ProductBrandOffering[] ProductBrandOffering) : ResponseTypedRecord;

    /// <summary>
    /// CombinabilityCode may be null, unlike the other members.
    /// </summary>
    [Serializable]
    public record ProductBrandOffering(Price Price, FlightProductBrand Brand, ProductRef[] Product, TermsAndConditions TermsAndConditions, string[]? CombinabilityCode, BestCombinablePrice BestCombinablePrice) : ResponseTypedRecord;
}
