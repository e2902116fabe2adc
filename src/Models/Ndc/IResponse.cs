/*
 * Read-only view of one page of items plus paging totals.
 */
namespace PelneVan.Models.Ndc;

public interface IResponse
{
	int TotalCount { get; }
	int PageNumber { get; }
	int PageSize { get; }
	Item[] Items { get; }
}
