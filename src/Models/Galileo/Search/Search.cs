/*
 * Four positional records deriving from TypedRecord hold carrier, cabin, fare and
 * response-modifier search settings.
 */
namespace PelneVan.Models.Galileo.Search
{
    public record CarrierPreference(string PreferenceType, string[] Carriers) : TypedRecord;
    public record CustomResponseModifier(string SearchRepresentation) : TypedRecord;
    /// <summary>
    /// Lowercase positional parameters here become lowercase property names.
    /// </summary>
    public record CabinPreference(string preferenceType, string[] cabins) : TypedRecord;
    public record FareSelection(string fareType) : TypedRecord;
}
