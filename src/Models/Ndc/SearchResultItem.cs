/*
 * An Item that can also carry a ServiceResponse error, null by default.
 */
namespace PelneVan.Models.Ndc;

using ErrorResponse = ServiceResponse;

public class SearchResultItem : Item
{
	public ErrorResponse? ErrorResponse { get; set; }
}
