namespace PelneVan.Models.Aws;

/// <summary>
/// Key is the SQS message id after a send and the receipt handle after a receive.
/// </summary>
public class QueueIdentityModel
{
    public string Id { get; set; } = string.Empty;
    public string Key { get; set; } = string.Empty;
}
