/*
 * Holds one passenger entry for a search, with a number, a type code and an optional age.
 */
using System.Text.Json.Serialization;

namespace PelneVan.Models.Galileo.Search
{
    /// <summary>
    /// Age stays null unless set after construction, since it is not a positional parameter.
    /// </summary>
    public record PassengerCriteria(
        int number,
        string passengerTypeCode
        ) : TypedRecord
    {
        // Add|Amend Support for Age
        [JsonPropertyName("age")]
        public int? Age { get; set; }
    }
}
