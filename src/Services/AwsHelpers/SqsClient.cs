/*
 * Sends and receives string messages through an Amazon SQS FIFO queue. The queue is chosen by a
 * mutable name on the instance. Each operation first resolves the queue URL through CreateQueue,
 * so the queue is created on first use. Dequeue receives one message and deletes it before
 * returning it. Release puts a message's body back as a new message.
 */
using Microsoft.Extensions.Options;
using PelneVan.Models.Aws;
using PelneVan.Services.AwsHelpers.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Amazon;
using Amazon.SQS;
using Amazon.SQS.Model;

namespace PelneVan.Services.AwsHelpers;

public class SqsClient : ISqsClient
{
    private readonly AmazonSQSClient _client;
    private readonly SqsSettings _settings;
    /// <summary>
    /// These two fields are shared by every later call, so SetQueueName switches the queue for all
    /// following operations on this instance.
    /// </summary>
    private string _queueName;
    private string _messageGroupId;

    public SqsClient(IOptions<SqsSettings> settings)
    {
        _settings = settings.Value;
        var region = RegionEndpoint.GetBySystemName(_settings.Region);
        _client = new AmazonSQSClient(_settings.AccessKeyId, _settings.SecretAccessKey, region);
        SetQueueName(_settings.QueueName);
    }

    public void SetQueueName(string queueName)
    {
        // The configured suffix is appended only to the queue name. The bare name becomes the
        // message group id, so all messages sent by this instance share one FIFO group and are
        // delivered in order.
        _queueName = queueName + _settings.QueueNameSuffix;
        _messageGroupId = queueName;
    }

    public async Task<QueueIdentityModel> EnqueueAsync(string data, long? delaySeconds)
    {
        if (string.IsNullOrEmpty(data))
        {
            throw new ArgumentNullException(nameof(data));
        }

        var queueUrl = await GetQueueUrlAsync().ConfigureAwait(false);

        // A fresh GUID deduplication id is sent with each message. It takes precedence over the
        // queue's content-based deduplication, so identical bodies are still stored as separate
        // messages.
        var request = new SendMessageRequest
        {
            MessageGroupId = _messageGroupId,
            MessageDeduplicationId = Guid.NewGuid().ToString(),
            MessageBody = data,
            QueueUrl = queueUrl
        };
        var result = await _client.SendMessageAsync(request).ConfigureAwait(false);
        // The SQS message id is returned as Key, while Id is always the fixed string "1".
        return new QueueIdentityModel { Id = "1", Key = result.MessageId };
    }

    public async Task<QueueData> DequeueAsync()
    {
        var queueUrl = await GetQueueUrlAsync().ConfigureAwait(false);

        var request = new ReceiveMessageRequest
        {
            QueueUrl = queueUrl,
            MaxNumberOfMessages = 1
        };
        var result = await _client.ReceiveMessageAsync(request);

        if (result?.Messages == null || !result.Messages.Any())
        {
            return null;
        }

        var msg = result.Messages[0];

        // The message is deleted as soon as it is received, so it is gone from the queue even if
        // the caller's processing later fails.
        await DeleteAsync(new QueueIdentityModel { Id = msg.MessageId, Key = msg.ReceiptHandle })
            .ConfigureAwait(false);

        return new QueueData { Id = msg.MessageId, Key = msg.ReceiptHandle, Data = msg.Body };
    }

    public async Task<QueueData> ReleaseAsync(QueueData data, long delaySeconds)
    {
        if (data == null)
        {
            throw new ArgumentNullException(nameof(data));
        }

        // The message was already deleted by DequeueAsync, so this sends its body as a new message
        // rather than making the original visible again.
        await EnqueueAsync(data.Data, delaySeconds).ConfigureAwait(false);
        return data;
    }

    public async Task<bool> DeleteAsync(QueueIdentityModel identity)
    {
        if (identity == null)
        {
            throw new ArgumentNullException(nameof(identity));
        }

        // A missing receipt handle is reported as a successful delete without calling SQS.
        if (string.IsNullOrWhiteSpace(identity.Key))
        {
            return true;
        }

        var queueUrl = await GetQueueUrlAsync();
        await _client.DeleteMessageAsync(
            new DeleteMessageRequest { QueueUrl = queueUrl, ReceiptHandle = identity.Key });
        return true;
    }

    private async Task<string> GetQueueUrlAsync()
    {
        // CreateQueue is called on every operation. For an existing queue with matching
        // attributes, SQS returns that queue's URL, and this queue delays each new message by five
        // seconds by default.
        var result = await _client.CreateQueueAsync(new CreateQueueRequest
        {
            QueueName = _queueName,
            Attributes =
            new Dictionary<string, string>
            {
                {QueueAttributeName.FifoQueue, "true"},
                {QueueAttributeName.DelaySeconds, "5"},
                {QueueAttributeName.ContentBasedDeduplication, "true"}
            }
        }).ConfigureAwait(false);
        return result?.QueueUrl;
    }
}
