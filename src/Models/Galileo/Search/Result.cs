namespace PelneVan.Models.Galileo.Search;

/// <summary>
/// The errors and warnings that come with a catalog reply.
/// </summary>
[Serializable]
public record Result(Error[] Error) : ResponseTypedRecord;
