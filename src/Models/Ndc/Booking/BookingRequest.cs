namespace PelneVan.Models.Ndc.Booking;

/// <summary>
/// BookingRequest
/// </summary>
public class BookingRequest
{
    /// <summary>
    /// BrandId
    /// </summary>
    public int BrandId { get; set; }

    /// <summary>
    /// ResultKey
    /// </summary>
    public string ResultKey { get; set; }

    /// <summary>
    /// ItineraryId
    /// </summary>
    public string ItineraryId { get; set; }

    /// <summary>
    /// ItineraryKey
    /// </summary>
    public string ItineraryKey { get; set; }

    /// <summary>
    /// ForceGds
    /// </summary>
    public string ForceGds { get; set; }

    /// <summary>
    /// UpsellOptionID
    /// </summary>
    public int UpsellOptionID { get; set; }

    /// <summary>
    /// ContactNumber
    /// </summary>
    public string ContactNumber { get; set; }

    /// <summary>
    /// EmailAddress
    /// </summary>
    public string EmailAddress { get; set; }

    /// <summary>
    /// PassengerDetails
    /// </summary>
    public PassengerDetails[] PassengerDetails { get; set; }
}
