namespace PelneVan.Models.Ndc.Searching.Items;

/// <summary>
/// OfferDetails
/// </summary>
[Serializable]
public class OfferDetails
{
    /// <summary>
    /// OfferId
    /// </summary>
    public string OfferId{ get; set; }

    /// <summary>
    /// Owner
    /// </summary>
    public string Owner { get; set; }
    
    /// <summary>
    /// ResponseId
    /// </summary>
    public string ResponseId { get; set; }
    
    /// <summary>
    /// PassengerDetails
    /// </summary>
    public OfferItemDetails[] PassengerDetails { get; set; }
}
