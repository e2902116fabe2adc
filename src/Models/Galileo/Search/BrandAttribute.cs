namespace PelneVan.Models.Galileo.Search;

/// <summary>
/// Brand attributes; nothing reads their members yet.
/// </summary>
[Serializable]
public record BrandAttribute : ResponseTypedRecord;

[Serializable]
public record AdditionalBrandAttribute : ResponseTypedRecord;
