namespace PelneVan.Models.Ndc.Searching.Segments;

/// <summary>
/// StopoverDetails
/// </summary>
[Serializable]
public class StopoverDetails
{
    /// <summary>
    /// StopoverAirportCode
    /// </summary>
    public string StopoverAirportCode { get; set; }

    /// <summary>
    /// StopoverTime
    /// </summary>
    public string StopoverTime { get; set; }

    /// <summary>
    /// StopoverDetails
    /// </summary>
    public StopoverDetails()
    {
    }

    /// <summary>
    /// StopoverDetails
    /// </summary>
    /// <param name="baseStopoverDetails"></param>
    public StopoverDetails(StopoverDetails baseStopoverDetails)
    {
        // Copies both strings. StopoverTime stays an unparsed string. A null source throws.
        StopoverAirportCode = baseStopoverDetails.StopoverAirportCode;
        StopoverTime = baseStopoverDetails.StopoverTime;
    }
}
