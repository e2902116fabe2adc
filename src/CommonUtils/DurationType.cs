namespace PelneVan.CommonUtils;

/// <summary>
/// The unit in which a cache expiry is given.
/// </summary>
public enum DurationType
{
    Seconds,
    Minutes,
    Hours,
    Days
}
