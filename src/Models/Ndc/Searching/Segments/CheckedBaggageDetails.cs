namespace PelneVan.Models.Ndc.Searching.Segments;

/// <summary>
///  CheckedBaggageDetails
/// </summary>
[Serializable]
public class CheckedBaggageDetails
{
    /// <summary>
    /// PassengerType
    /// </summary>
    public string PassengerType { get; set; }

    /// <summary>
    /// Value
    /// </summary>
    public int? Value { get; set; }

    /// <summary>
    /// Unit
    /// </summary>
    public string Unit { get; set; }

    /// <summary>
    /// CheckedBaggageDetails
    /// </summary>
    public CheckedBaggageDetails()
    {
    }

    /// <summary>
    /// CheckedBaggageDetails
    /// </summary>
    /// <param name="baseCheckedBaggageDetails"></param>
    public CheckedBaggageDetails(CheckedBaggageDetails baseCheckedBaggageDetails)
    {
        // Copies field by field; every member is a string or nullable int, so the copy shares
        // nothing mutable with the source. Throws if the source is null.
        PassengerType = baseCheckedBaggageDetails.PassengerType;
        Value = baseCheckedBaggageDetails.Value;
        Unit = baseCheckedBaggageDetails.Unit;
    }
}
