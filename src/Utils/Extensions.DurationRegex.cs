using System.Text.RegularExpressions;

namespace PelneVan.Utils;

public static partial class Extensions
{
    /// <summary>
    /// Captures hours, then minutes; the anchors reject any surrounding text.
    /// </summary>
    [GeneratedRegex("^PT(\\d{1,2})H(\\d{1,2})M$")]
    private static partial Regex DurationRegex();
}
