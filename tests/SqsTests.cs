using Amazon;
using Amazon.SQS;
using Amazon.SQS.Model;
using Microsoft.Extensions.DependencyInjection;
using PelneVan.Models.Aws;
using PelneVan.Services.AwsHelpers.Abstract;
using Xunit;

namespace PelneVan.Tests;

/// <summary>
/// Talks to the moto server that stubs/serve.sh starts and names in AWS_ENDPOINT_URL. The queue
/// delays every message by 5 s, so receiving polls for a bounded time.
/// </summary>
public class SqsTests
{
    private readonly string _queueName = $"bookings-{Guid.NewGuid():N}";
    private readonly AmazonSQSClient _sqs = new(RegionEndpoint.USEast1);
    private readonly ISqsClient _client;

    public SqsTests()
    {
        _client = TestServices.Build((services, configuration) => services.AddSqs(configuration),
                ("AWS:SqsSettings:Region", "us-east-1"), ("AWS:SqsSettings:AccessKeyId", "placeholder"),
                ("AWS:SqsSettings:SecretAccessKey", "placeholder"), ("AWS:SqsSettings:QueueName", _queueName),
                ("AWS:SqsSettings:QueueNameSuffix", ".fifo"))
            .GetRequiredService<ISqsClient>();
    }

    [Fact]
    public async Task Dequeued_message_is_deleted_and_released_one_comes_back()
    {
        await _client.EnqueueAsync("{\"pnr\":\"ABC123\"}", null);

        var message = await Receive();
        Assert.Equal("{\"pnr\":\"ABC123\"}", message.Data);
        Assert.Equal((0, 0, 0), await Counts(_queueName));

        await _client.ReleaseAsync(message, 0);

        Assert.Equal("{\"pnr\":\"ABC123\"}", (await Receive()).Data);
    }

    [Fact]
    public async Task Set_queue_name_switches_to_another_queue()
    {
        await _client.EnqueueAsync("to the first queue", null);

        _client.SetQueueName(_queueName + "-other");
        var sent = await _client.EnqueueAsync("to the other queue", null);

        Assert.False(string.IsNullOrEmpty(sent.Key));
        Assert.Equal((0, 0, 1), await Counts(_queueName));
        Assert.Equal((0, 0, 1), await Counts(_queueName + "-other"));
    }

    [Fact]
    public async Task Empty_data_throws_and_a_blank_key_counts_as_deleted()
    {
        await Assert.ThrowsAsync<ArgumentNullException>(() => _client.EnqueueAsync("", null));
        Assert.True(await _client.DeleteAsync(new QueueIdentityModel { Key = " " }));
    }

    private async Task<QueueData> Receive()
    {
        for (var deadline = DateTime.UtcNow.AddSeconds(20); DateTime.UtcNow < deadline; await Task.Delay(250))
        {
            if (await _client.DequeueAsync() is { } message) return message;
        }
        throw new TimeoutException("No message arrived within 20 s");
    }

    /// <summary>Visible, in flight and delayed messages of a queue.</summary>
    private async Task<(int, int, int)> Counts(string queueName)
    {
        var url = (await _sqs.GetQueueUrlAsync(queueName + ".fifo")).QueueUrl;
        var attributes = await _sqs.GetQueueAttributesAsync(url, ["All"]);
        return (attributes.ApproximateNumberOfMessages, attributes.ApproximateNumberOfMessagesNotVisible,
            attributes.ApproximateNumberOfMessagesDelayed);
    }
}
