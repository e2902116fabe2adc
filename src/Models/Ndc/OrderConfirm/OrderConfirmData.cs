namespace PelneVan.Models.Ndc.OrderConfirm;

/// <summary>
/// Data
/// </summary>
[Serializable]
public class OrderConfirmData
{
    /// <summary>
    /// Message
    /// </summary>
    public string Message { get; set; }

    /// <summary>
    /// The only constructor needs a message, so there is no parameterless construction path.
    /// </summary>
    public OrderConfirmData(string message)
    {
        Message = message;
    }
}
