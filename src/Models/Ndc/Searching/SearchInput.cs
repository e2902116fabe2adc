/*
 * Search request shapes: the top-level input with legs, GDS options and passenger counts, and the
 * per-type passenger and origin-destination entries.
 */
using PelneVan.Models.Ndc.Searching.Legs;

namespace PelneVan.Models.Ndc.Searching;

[Serializable]
public class SearchInput
{
    public string ResultsKey { get; set; }
    public string AirlineCode { get; set; }
    public int BrandId { get; set; }
    public string Cabin { get; set; }
    public bool DirectFlight { get; set; }
    public Gds[] Gds { get; set; }
    /// <summary>
    /// NdcProfile reads Origin, Destination and DepartureDate from these entries, using indexes 0
    /// and 1.
    /// </summary>
    public LegBase[] Legs { get; set; }
    public string MartketingMedium { get; set; }
    public SearchPassenger[] Passengers { get; set; }
}

/// <summary>
/// One passenger type code with its count; NdcProfile matches the codes ADT, YTH, CHD and INF
/// without regard to case.
/// </summary>
[Serializable]
public class SearchPassenger
{
    public int PassengerCount { get; set; }
    public string PassengerType { get; set; }
}

[Serializable]
public class OriginDestinationDto
{
    public string Origin { get; set; }
    public string Destination { get; set; }
    public string DepartureDate { get; set; }
}
