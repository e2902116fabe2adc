/*
 * Nested records model the request to build an offer from catalog product offerings: a wrapper
 * holds the request, which pairs offering selections with the identifier of the whole offerings
 * set.
 */
using PelneVan.Models.Galileo.Search;

namespace PelneVan.Models.Galileo.Pricing
{
    public record OfferQueryBuildFromCatalogProductOfferings(
        BuildFromCatalogProductOfferingsRequest BuildFromCatalogProductOfferingsRequest);

    public record BuildFromCatalogProductOfferingsRequest(
        CatalogProductOfferingSelection[] CatalogProductOfferingSelection,
        CatalogProductOfferingsIdentifier CatalogProductOfferingsIdentifier) : AirTypedRecord;

    /// <summary>
    /// Each selection pairs one offering identifier with an array of product identifiers.
    /// </summary>
    public record CatalogProductOfferingSelection(
        CatalogProductOfferingIdentifier CatalogProductOfferingIdentifier, ProductIdentifier[] ProductIdentifier);

    public record CatalogProductOfferingIdentifier(Identifier Identifier);

    public record ProductIdentifier(Identifier Identifier);

    public record CatalogProductOfferingsIdentifier(Identifier Identifier);
}
