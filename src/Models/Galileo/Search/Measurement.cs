/*
 * Positional record whose properties keep the lower-case parameter names, so JSON uses them as
 * written.
 */
using System.Text.Json.Serialization;
namespace PelneVan.Models.Galileo.Search;

[Serializable]
public record Measurement(string measurementType, string unit, int value)
{
}
