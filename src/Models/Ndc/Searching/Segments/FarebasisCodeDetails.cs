namespace PelneVan.Models.Ndc.Searching.Segments;

/// <summary>
/// FarebasisCodeDetails
/// </summary>
[Serializable]
public class FarebasisCodeDetails
{
    /// <summary>
    /// PassengerType
    /// </summary>
    public string PassengerType { get; set; }

    /// <summary>
    /// FarebasisCode
    /// </summary>
    public string FarebasisCode { get; set; }

    /// <summary>
    /// FarebasisCodeDetails
    /// </summary>
    public FarebasisCodeDetails()
    {
    }

    /// <summary>
    /// FarebasisCodeDetails
    /// </summary>
    /// <param name="baseFarebasisCodeDetails"></param>
    public FarebasisCodeDetails(FarebasisCodeDetails baseFarebasisCodeDetails)
    {
        // Copies both string fields. The result holds no reference back to the source, so the copy
        // can be changed freely. A null source throws.
        PassengerType = baseFarebasisCodeDetails.PassengerType;
        FarebasisCode = baseFarebasisCodeDetails.FarebasisCode;
    }
}
