namespace PelneVan.Models.Ndc.Searching.Items;

/// <summary>
/// OfferItemDetails
/// </summary>
[Serializable]
public class OfferItemDetails
{
    /// <summary>
    /// OfferItemId
    /// </summary>
    public string OfferItemId { get; set; }

    /// <summary>
    /// PassengerId
    /// </summary>
    public string PassengerId { get; set; }
    
    /// <summary>
    /// Ptc
    /// </summary>
    public string Ptc { get; set; }
}
