/*
 * A Segment extended with a validating carrier code, empty by default.
 */
namespace PelneVan.Models.Ndc.Segments;

public class SearchResultSegment : Segment
{
	public string ValidatingCarrier { get; set; } = string.Empty;
}
