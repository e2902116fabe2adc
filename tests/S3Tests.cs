using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using PelneVan.Services.AwsHelpers.Abstract;
using Xunit;

namespace PelneVan.Tests;

/// <summary>
/// Talks to the moto server that stubs/serve.sh starts and names in AWS_ENDPOINT_URL.
/// </summary>
public class S3Tests
{
    private readonly string _bucket = $"logs-{Guid.NewGuid():N}";
    private readonly AmazonS3Client _s3 = new(RegionEndpoint.USEast1);
    private readonly List<string> _errors = [];

    private IS3Service S3Service(string bucket) =>
        TestServices.Build((services, _) => services.AddS3().AddLogging(l => l.AddProvider(new ErrorCollector(_errors))),
                ("AWS:Region", "us-east-1"), ("AWS:S3:BucketName", bucket), ("AWS:S3:RootFolder", "search"))
            .GetRequiredService<IS3Service>();

    [Fact]
    public async Task Log_is_stored_under_root_folder_date_time_and_sub_folder()
    {
        await _s3.PutBucketAsync(_bucket);
        var service = S3Service(_bucket);
        var before = $"search/{DateTime.Now:dd-MM-yyyy} {DateTime.Now.ToShortTimeString()} 42";

        await service.SendLogAsync("search took 3 s", "42");
        await service.SendLogAsync("", "43");

        var after = $"search/{DateTime.Now:dd-MM-yyyy} {DateTime.Now.ToShortTimeString()} 42";
        var stored = Assert.Single((await _s3.ListObjectsV2Async(new ListObjectsV2Request { BucketName = _bucket })).S3Objects);
        Assert.Contains(stored.Key, new[] { before, after });
        using var content = new StreamReader((await _s3.GetObjectAsync(_bucket, stored.Key)).ResponseStream);
        Assert.Equal("search took 3 s", await content.ReadToEndAsync());
        Assert.Empty(_errors);
    }

    [Fact]
    public async Task Missing_bucket_is_logged_not_thrown()
    {
        await S3Service(_bucket).SendLogAsync("search took 3 s", "42");

        Assert.Contains(_errors, e => e.Contains("bucket", StringComparison.OrdinalIgnoreCase));
    }

    private sealed class ErrorCollector(List<string> errors) : ILoggerProvider, ILogger
    {
        public ILogger CreateLogger(string categoryName) => this;
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
        public bool IsEnabled(LogLevel logLevel) => logLevel >= LogLevel.Error;
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception,
            Func<TState, Exception?, string> formatter)
        {
            if (IsEnabled(logLevel)) lock (errors) errors.Add(formatter(state, exception));
        }
        public void Dispose() { }
    }
}
