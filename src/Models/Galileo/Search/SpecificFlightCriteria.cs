namespace PelneVan.Models.Galileo.Search;

/// <summary>
/// One flight of a pricing request's product criteria; nothing sets its members yet.
/// </summary>
public record SpecificFlightCriteria : TypedRecord;
