/*
 * Paged search results; the counts start at zero and Items starts as an empty array.
 */
using PelneVan.Models.Ndc.Searching.Items;

namespace PelneVan.Models.Ndc.Pricing;

public class SearchResult
{
    public int? TotalCount { get; set; } = 0;

    public int? PageNumber { get; set; } = 0;

    public int? PageSize { get; set; } = 0;

    public Item[] Items { get; set; } = [];
}
