/*
 * Pairs a passenger type with its fare basis code string.
 */
namespace PelneVan.Models.Ndc;

public class FareBasisCode
{
	public string PassengerType { get; set; } = string.Empty;
	public string FarebasisCode { get; set; } = string.Empty;
}
