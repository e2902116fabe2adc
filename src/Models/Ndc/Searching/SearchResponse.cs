/*
 * Search results page read with System.Text.Json under camelCase names; the paging fields are
 * nullable, so they stay null when absent.
 */
using PelneVan.Models.Ndc.Searching.Items;
using System.Text.Json.Serialization;

namespace PelneVan.Models.Ndc.Searching;

[Serializable]
public class SearchResponse
{
    [JsonPropertyName("items")]
    public Item[] Items { get; set; }
    [JsonPropertyName("pageNumber")]
    public int? PageNumber { get; set; }
    [JsonPropertyName("pageSize")]
    public int? PageSize { get; set; }
    [JsonPropertyName("totalCount")]
    public int? TotalCount { get; set; }
}
