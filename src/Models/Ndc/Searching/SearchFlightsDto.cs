/*
 * Flat search request filled from SearchInput by the NDC AutoMapper profile; it holds both
 * list-shaped fields and single-route fields.
 */
namespace PelneVan.Models.Ndc.Searching;

[Serializable]
public class SearchFlightsDto
{
    /// <summary>
    /// Defaults to an empty list rather than null, like the other collections and strings here.
    /// </summary>
    public List<OriginDestinationDto> OriginDestinations { get; set; } = new List<OriginDestinationDto>();
    public string FarePreferenceType { get; set; } = string.Empty;
    public string CabinTypeCode { get; set; } = string.Empty;
    public List<string[]> PassengerList { get; set; } = new List<string[]>();

    /// <summary>
    /// NdcProfile fills this and Arrival from the first leg, uppercased.
    /// </summary>
    public string Departure { get; set; } = string.Empty;
    public string Arrival { get; set; } = string.Empty;
    public string DepartureDate { get; set; } = string.Empty;
    /// <summary>
    /// NdcProfile sets this to the second leg's departure date, or to an empty string when there is
    /// only one leg.
    /// </summary>
    public string ArrivalDate { get; set; } = string.Empty;
    public int Adult { get; set; }
    public int Youth { get; set; }
    public int Child { get; set; }
    public int Infant { get; set; }
    /// <summary>
    /// True when the search input had more than one leg.
    /// </summary>
    public bool Jtype { get; set; }
    public bool Multicity { get; set; }
    public string FareType { get; set; } = string.Empty;
    public string Cabin { get; set; } = string.Empty;
    public bool DirectFlight { get; set; }
}
