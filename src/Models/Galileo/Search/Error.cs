namespace PelneVan.Models.Galileo.Search;

/// <summary>
/// OAG error types.
/// </summary>
/// <param name="category">A categorization of an error based on its most common source. Uses may include "Not Found"</param>
/// <param name="StatusCode">Status code associated with the OAG error.</param>
/// <param name="Message">A brief description of the error.</param>
/// <param name="SourceID">Internal ID associated with the error.</param>
/// <param name="SourceCode">Internal error code.</param>
[Serializable]
public record Error(
    string category,
    int? StatusCode,
    string Message,
    string SourceID,
    string SourceCode)
    : ResponseTypedRecord;
