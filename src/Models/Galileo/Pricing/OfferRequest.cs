/*
 * Records that shape an air offer request built from passenger and flight product criteria,
 * nesting request, query and criteria in that order; the secondary constructor turns an existing
 * PricingRequest into this shape.
 */
using PelneVan.Models.Galileo.Search;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace PelneVan.Models.Galileo.Pricing
{
    public record OfferRequest(
        OfferQueryBuildFromProducts OfferQueryBuildFromProducts)
    {
        /// <summary>
        /// Reuses only the request's OfferQueryBuildFromProducts object.
        /// </summary>
        public OfferRequest(PricingRequest request) : this(request.OfferQueryBuildFromProducts)
        {
            
        }
    }

    public record OfferQueryBuildFromProducts(
        BuildFromProductsRequest BuildFromProductsRequest,
        bool? ValidateInventoryInd)
    {
        /// <summary>
        /// Redeclared so System.Text.Json writes it as "validateInventoryInd" and it stays
        /// settable.
        /// </summary>
        [JsonPropertyName("validateInventoryInd")]
        public bool? ValidateInventoryInd { get; set; } = ValidateInventoryInd;
    }

    public record BuildFromProductsRequest(
        PassengerCriteria[] PassengerCriteria,
        ProductCriteriaAir[] ProductCriteriaAir
    ) : AirTypedRecord
    {
        /// <summary>
        /// Redeclared with a setter so the array can be replaced after construction.
        /// </summary>
        public ProductCriteriaAir[] ProductCriteriaAir { get; set; } = ProductCriteriaAir;
    }

    public record ProductCriteriaAir(SpecificFlightCriteria[] SpecificFlightCriteria, int sequence)
    {
        
    }
}
