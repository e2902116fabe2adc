namespace PelneVan.Models.Ndc.Booking;

/// <summary>
/// BookingResponse
/// </summary>
public class BookingResponse
{
    /// <summary>
    /// Pnr
    /// </summary>
    public string Pnr { get; set; }

    /// <summary>
    /// Message 
    /// </summary>
    public string Message { get; set; }
}
