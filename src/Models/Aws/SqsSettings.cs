namespace PelneVan.Models.Aws;

/// <summary>
/// Bound from AWS:SqsSettings; QueueNameSuffix is appended to every queue name (".fifo" for a
/// FIFO queue).
/// </summary>
public class SqsSettings
{
    public string Region { get; set; } = string.Empty;
    public string AccessKeyId { get; set; } = string.Empty;
    public string SecretAccessKey { get; set; } = string.Empty;
    public string QueueName { get; set; } = string.Empty;
    public string QueueNameSuffix { get; set; } = string.Empty;
}
