/*
 * Mutable model for one flight segment that System.Text.Json fills through setters by way of the
 * implicit parameterless constructor, so any key missing from the JSON leaves its property null.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo.Search;

[Serializable]
public record Flight : ResponseTypedRecord
{[JsonPropertyName("distance")]
public int? Distance {get; set;}
[JsonPropertyName("duration")]
public string Duration {get; set;}
[JsonPropertyName("carrier")]
public string Carrier {get; set;}
[JsonPropertyName("number")]
public string Number {get; set;}
[JsonPropertyName("equipment")]
public string Equipment {get; set;}
[JsonPropertyName("id")]
public string Id {get; set;}
/// <summary>
/// Departure, Arrival, AvailabilitySourceCode and Identifier have no JsonPropertyName, so under
/// default options their JSON keys are the PascalCase property names, unlike the camelCase keys
/// above.
/// </summary>
public Departure Departure {get; set;}
public Arrival Arrival {get; set;}
public string AvailabilitySourceCode {get; set;}
[JsonPropertyName("operatingCarrierName")]
public string OperatingCarrierName {get; set;}
[JsonPropertyName("operatingCarrier")]
public string OperatingCarrier {get; set;}
[JsonPropertyName("operatingCarrierNumber")]
public string OperatingCarrierNumber {get; set;}
public Identifier Identifier {get; set;}
}
