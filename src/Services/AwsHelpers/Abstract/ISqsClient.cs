using PelneVan.Models.Aws;

namespace PelneVan.Services.AwsHelpers.Abstract;

public interface ISqsClient
{
    void SetQueueName(string queueName);
    Task<QueueIdentityModel> EnqueueAsync(string data, long? delaySeconds);
    Task<QueueData> DequeueAsync();
    Task<QueueData> ReleaseAsync(QueueData data, long delaySeconds);
    Task<bool> DeleteAsync(QueueIdentityModel identity);
}
