using System.Text.Json;
using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo.Search;

/// <summary>
/// Represents the base object for a specific Galileo technical model type for Air.
/// Any type implementing this class can use the type information as a message
/// discriminator when being serialised.
/// </summary>
public class AirTypedObject
{
    /// <summary>
    /// Gets the message type identifier
    /// </summary>
    [JsonPropertyOrder(-1)]
    [JsonPropertyName("@type")]
    public string Type => $"{GetType().Name}Air";
}

/// <summary>
/// Represents the base record for a specific Galileo technical model type for Air.
/// Any type implementing this record can use the type information as a message
/// discriminator when being serialised.
/// </summary>
public record AirTypedRecord
{
    /// <summary>
    /// Gets the message type identifier
    /// </summary>
    [JsonPropertyOrder(-1)]
    [JsonPropertyName("@type")]
    public string Type => $"{GetType().Name}Air";
}

/// <summary>
/// Represents the base record for a specific Galileo model type.
/// Any type implementing this record can use the type information as a message
/// discriminator when being serialised.
/// </summary>
public record TypedRecord
{
    /// <summary>
    /// Gets the message type identifier
    /// </summary>
    [JsonPropertyOrder(-1)]
    [JsonPropertyName("@type")]
    public string Type => $"{GetType().Name}";
}

/// <summary>
/// Represents the base for a typed response object
/// </summary>
[Serializable]
public record ResponseTypedRecord
{
    /// <summary>
    /// The resource type
    /// </summary>
    [JsonPropertyName("@type")]
    [JsonPropertyOrder(-1)]
    public string Type { get; init; }
}
