/*
 * A page of search result items along with paging counts.
 */
using PelneVan.Models.Ndc.Searching.Items;

namespace PelneVan.Models.Ndc.Searching;

[Serializable]
public class Data
{
    public Item[] Items { get; set; }
    public int PageNumber { get; set; }
    public int PageSize { get; set; }
    public int TotalCount { get; set; }
}
