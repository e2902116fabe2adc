namespace PelneVan.Models.Http;

/// <summary>
/// SupplierConfig
/// </summary>
public class SupplierConfig
{   
    /// <summary>
    /// Url
    /// </summary>
    public string Url { get; set; }

    /// <summary>
    /// IsAuthentication
    /// </summary>
    public bool IsAuthentication { get; set; }

    /// <summary>
    /// Username
    /// </summary>
    public string Username { get; set; }

    /// <summary>
    /// Password
    /// </summary>
    public string Password { get; set; }    
    
    /// <summary>
    /// PricingEndpoint
    /// </summary>
    public string PricingEndpoint { get; set; }

    /// <summary>
    /// BookingEndpoint
    /// </summary>
    public string BookingEndpoint { get; set; }

    /// <summary>
    /// RetrieveEndpoint
    /// </summary>
    public string RetrieveEndpoint { get; set; }
    
    /// <summary>
    /// ConfirmationEndpoint
    /// </summary>
    public string ConfirmationEndpoint { get; set; }
}
