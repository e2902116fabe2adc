namespace PelneVan.Models.Ndc.Searching.Segments;

/// <summary>
/// DepartureDetails
/// </summary>
[Serializable]
public class DepartureDetails
{
    /// <summary>
    /// DepartureAirportCode
    /// </summary>
    public string DepartureAirportCode { get; set; }

    /// <summary>
    /// DepartureDate
    /// </summary>
    public string DepartureDate { get; set; }

    /// <summary>
    /// DepartureDay
    /// </summary>
    public string DepartureDay { get; set; }

    /// <summary>
    /// DepartureTime
    /// </summary>
    public string DepartureTime { get; set; }

    /// <summary>
    /// DepartureAirportTerminal
    /// </summary>
    public string DepartureAirportTerminal { get; set; }

    /// <summary>
    /// DepartureDetails
    /// </summary>
    public DepartureDetails()
    {
    }

    /// <summary>
    /// DepartureDetails
    /// </summary>
    /// <param name="baseDepartureDetails"></param>
    public DepartureDetails(DepartureDetails baseDepartureDetails)
    {
        // Field-by-field copy of five strings, so the new instance can be edited without touching
        // the source. A null source throws before any field is set. Dates and times stay strings
        // and are copied unparsed.
        DepartureAirportCode = baseDepartureDetails.DepartureAirportCode;
        DepartureDate = baseDepartureDetails.DepartureDate;
        DepartureDay = baseDepartureDetails.DepartureDay;
        DepartureTime = baseDepartureDetails.DepartureTime;
        DepartureAirportTerminal = baseDepartureDetails.DepartureAirportTerminal;
    }
}
