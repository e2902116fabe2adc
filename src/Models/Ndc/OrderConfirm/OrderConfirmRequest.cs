/*
 * Carries the brand, Pnr and GdsCode needed to confirm an order.
 */
namespace PelneVan.Models.Ndc.OrderConfirm;

public class OrderConfirmRequest
{
    public int BrandId { get; set; }
    public string Pnr { get; set; }
    public string GdsCode { get; set; }
}
