/*
 * Error message constants for flight operations, plus a list holding lowercase copies of them, so
 * text checked against the list must be lowercased first.
 */
namespace PelneVan.Models;

public static class FlightConstants
{
    public const string AuthenticationFailed = "Authentication failed";
    public const string UnableToIssueTickets = "Unable to issue the tickets";
    public const string PnrNotFound = "PNR not found";
    public const string InvalidPnr = "Invalid Pnr";

    public static readonly List<string> Errors = new List<string>()
    {
        AuthenticationFailed.ToLower(),
        UnableToIssueTickets.ToLower(),
        PnrNotFound.ToLower(),
        InvalidPnr.ToLower()
    };
}
