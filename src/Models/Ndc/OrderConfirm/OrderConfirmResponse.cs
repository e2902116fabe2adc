namespace PelneVan.Models.Ndc.OrderConfirm;

/// <summary>
/// OrderConfirmResponse
/// </summary>
[Serializable]
public class OrderConfirmResponse(string message)
{   
    /// <summary>
    /// Data
    /// </summary>
    public OrderConfirmData Data { get; set; } = new(message);
}
