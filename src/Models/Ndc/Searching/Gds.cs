/*
 * A GDS code together with its fare types.
 */
namespace PelneVan.Models.Ndc.Searching;

[Serializable]
public class Gds
{
    public string[] FareTypes { get; set; }
    public string GdsCode { get; set; }
}
