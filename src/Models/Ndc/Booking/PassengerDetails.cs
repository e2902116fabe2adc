namespace PelneVan.Models.Ndc.Booking;

/// <summary>
/// PassengerDetails
/// </summary>
public class PassengerDetails
{
    /// <summary>
    /// PassengerType
    /// </summary>
    public string PassengerType { get; set; }

    /// <summary>
    /// Title
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// FirstName
    /// </summary>
    public string FirstName { get; set; }

    /// <summary>
    /// LastName
    /// </summary>
    public string LastName { get; set; }

    /// <summary>
    /// Gender
    /// </summary>
    public string Gender { get; set; }

    /// <summary>
    /// DateOfBirth
    /// </summary>
    public string DateOfBirth { get; set; }
}
