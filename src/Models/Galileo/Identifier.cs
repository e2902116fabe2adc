using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo;

/// <summary>
/// Identifier
/// </summary>
/// <param name="Value">The value of the identifier</param>
/// <param name="Authority">An identifier to the issuing authority.</param>
[Serializable]
public record Identifier(
    string? Value,
    string? Authority = default!)
{
    /// <summary>
    /// The value of the identifier
    /// </summary>
    [JsonPropertyName("value")]
    public string? Value { get; set; } = Value;

    /// <summary>
    /// An identifier to the issuing authority.
    /// </summary>
    [JsonPropertyName("authority")]
    public string? Authority { get; set; } = Authority;

    /// <summary>
    /// Identifier
    /// </summary>
    public Identifier() : this(null, null)
    {
    }
}
