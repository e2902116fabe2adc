namespace PelneVan.Models.Galileo.OAuth;

/// <summary>
/// Bound from the OAuth section: the token endpoint and the credentials of the password grant.
/// </summary>
public class OAuthSettings
{
    public string Url { get; set; } = string.Empty;
    public string UserName { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
    public string ClientId { get; set; } = string.Empty;
    public string ClientSecret { get; set; } = string.Empty;
    public string Scope { get; set; } = string.Empty;
}
