/*
 * String extensions that reformat date, time and flight-duration text for display. The time and
 * duration methods return null when the input doesn't match the expected shapes, while the weekday
 * method throws instead.
 */
using System.Globalization;

namespace PelneVan.Utils;

using System.Text.RegularExpressions;

public static partial class Extensions
{
    private const string ShortTimeFormat = "HH:mm";
    private const string TimeFormat = "HH:mm:ss";

    public static string GetWeekday(this string dateString)
    {
        // Anything other than exactly four-digit year, two-digit month and two-digit day throws
        // FormatException; the invariant culture gives English day names.
        var date = DateTime.ParseExact(dateString, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        return date.ToString("dddd", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Either form collapses to hours and minutes, so "14:30:15" becomes "14:30".
    /// </summary>
    public static string? GetStandardTime(this string inputTime)
    {
        // Try parsing with the short format first, then with seconds
        if (!DateTime.TryParseExact(inputTime, ShortTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime) &&
            !DateTime.TryParseExact(inputTime, TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
        {
            return null;
        }
        // Convert to 24-hour short format
        return dateTime.ToString(ShortTimeFormat, CultureInfo.InvariantCulture);
    }

    // Method to parse flight duration and return it in hours and minutes
    public static string? GetFlightDuration(this string duration)
    {
        // Only PT with hours and minutes of one or two digits each matches: "PT2H5M" gives "02
        // hours 05 minutes", while "PT45M" lacks the hours part and yields null.
        var regex = DurationRegex();

        if (!regex.IsMatch(duration))
        {
            return null;
        }
        var match = regex.Match(duration);
            
        var hoursStr = match.Groups[1].Value;
        var minutesStr = match.Groups[2].Value;

        if (int.TryParse(hoursStr, out var hours) && int.TryParse(minutesStr, out var minutes))
        {
            return
                $"{hours:00} hours {minutes:00} minutes"; // Format with leading zeros
        }

        return null;
    }
}
