namespace PelneVan.Models.Galileo.Search;

/// <summary>
/// A product of the reference list; nothing reads its members yet.
/// </summary>
[Serializable]
public record Product : ResponseTypedRecord;
