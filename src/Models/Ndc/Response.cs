/*
 * Concrete page of items that meets IResponse through settable properties.
 */
namespace PelneVan.Models.Ndc;

public class Response : IResponse
{
	public int TotalCount { get; set; }
	public int PageNumber { get; set; }
	public int PageSize { get; set; }
	public Item[] Items { get; set; } = Array.Empty<Item>();
}
