/*
 * Positional record wrapping one string, serialized as an object with a value field.
 */
using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo;
[Serializable]
public record IdentifierBase(string Value)
{
    [JsonPropertyName("value")]
    public string Value { get; set; } = Value;
}
