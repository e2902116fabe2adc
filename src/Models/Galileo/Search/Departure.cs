using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo.Search;

/// <summary>
/// Where and when a flight leaves or lands: Date is yyyy-MM-dd, Time is HH:mm or HH:mm:ss.
/// </summary>
[Serializable]
public record FlightEndpoint : ResponseTypedRecord
{
    [JsonPropertyName("date")]
    public string Date { get; set; } = string.Empty;
    [JsonPropertyName("time")]
    public string Time { get; set; } = string.Empty;
    [JsonPropertyName("location")]
    public string Location { get; set; } = string.Empty;
    [JsonPropertyName("terminal")]
    public string? Terminal { get; set; }
}

[Serializable]
public record Departure : FlightEndpoint;

[Serializable]
public record Arrival : FlightEndpoint;
