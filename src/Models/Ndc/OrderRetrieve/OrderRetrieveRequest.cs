namespace PelneVan.Models.Ndc.OrderRetrieve;

/// <summary>
/// OrderRetrieveRequest
/// </summary>
[Serializable]
public class OrderRetrieveRequest
{
    /// <summary>
    /// Pnr
    /// </summary>
    public string Pnr { get; set; }
}
