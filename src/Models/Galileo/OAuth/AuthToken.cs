namespace PelneVan.Models.Galileo.OAuth;

/// <summary>
/// A received token: valid for ExpiresIn seconds, then refreshable until RefreshExpiresIn seconds
/// after it was received, then over-expired.
/// </summary>
public class AuthToken
{
    public string AccessToken { get; set; } = string.Empty;
    public string? RefreshToken { get; set; }
    public int ExpiresIn { get; set; }
    public int RefreshExpiresIn { get; set; }

    /// <summary>
    /// Set when the token is received, that is when the reply is mapped onto a new AuthToken.
    /// </summary>
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime ExpiresAt => CreatedAt.AddSeconds(ExpiresIn);

    public bool IsValid => DateTime.UtcNow < ExpiresAt;
    public bool IsExpired => !IsValid && DateTime.UtcNow < CreatedAt.AddSeconds(RefreshExpiresIn);
    public bool OverExpired => !IsValid && !IsExpired;
}
