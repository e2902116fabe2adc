/*
 * Data shapes for Galileo exchanges: string identifiers built on IdentifierBase, a coordinate, a
 * search filter, a sort value and a time span. JSON names map each property to camelCase, and
 * nothing checks the values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo;
[Serializable]
public record Version(string Value) : IdentifierBase(Value)
{
    /// <summary>
    /// Hides the inherited Value. Both start from the same argument, but setting this one later
    /// leaves the base property unchanged.
    /// </summary>
    [JsonPropertyName("value")]
    public new string Value { get; set; } = Value;
}

[Serializable]
public class GeoCoord
{
    [JsonPropertyName("latitude")]
    public float Latitude { get; set; }
    [JsonPropertyName("longitude")]
    public float Longitude { get; set; } = 0.0f;
    [JsonPropertyName("altitude")]
    public float Altitude { get; set; }
}

[Serializable]
public record Xcom(string Value) : IdentifierBase(Value)
{
    [JsonPropertyName("value")]
    public new string Value { get; set; } = Value;
}

[Serializable]
public record SearchFilter
{
    [JsonPropertyName("aircraftId")]
    public string AircraftId { get; set; } = null!;

    [JsonPropertyName("destination")]
    [ForeignKey("XCOM")]
    public string? Destination { get; set; }

    [JsonPropertyName("origin")]
    [ForeignKey("XCOM")]
    public string Origin { get; set; } = null!;

    [JsonPropertyName("sortByValue")]
    public string SortByValue { get; set; } = "0";

}

[Serializable]
public record SortFilter(int sortByValue)
{
    [JsonPropertyName("sortByValue")]
    public int SortByValue { get; set; } = sortByValue;
}

[Serializable]
public record DateTimeRange
{
    [JsonPropertyName("end")]
    public DateTime End { get; set; }
    [JsonPropertyName("start")]
    public DateTime Start { get; set; }
}
