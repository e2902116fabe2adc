using PelneVan.Models.Galileo.Search;

using Newtonsoft.Json;

namespace PelneVan.Models.Galileo.Pricing;

/// <summary>
///     Passenger type code and number of passengers
/// </summary>
/// <param name="number">Number of passengers</param>
/// <param name="passengerTypeCode">Passenger type code</param>
public record PassengerCriteria(
    int number,
    string passengerTypeCode) : TypedRecord;
