namespace PelneVan.Models.Aws;

public class QueueData : QueueIdentityModel
{
    public string Data { get; set; } = string.Empty;
}
