namespace PelneVan.Models.Galileo.Pricing
{
	/// <summary>
	/// Maybe this should be a generic request for all External Pricing Systems.
	/// But for now, this is a Galileo request.
	/// </summary>
	public record PricingRequest(OfferQueryBuildFromCatalogProductOfferings OfferQueryBuildFromCatalogProductOfferings)
	{
        /// <summary>
        /// Init-only, so replace it with a with-expression; request equality follows this query's
        /// Equals.
        /// </summary>
        public OfferQueryBuildFromCatalogProductOfferings OfferQueryBuildFromCatalogProductOfferings { get; init; } = OfferQueryBuildFromCatalogProductOfferings;

        public OfferQueryBuildFromProducts OfferQueryBuildFromProducts { get; init; }
    }
}
