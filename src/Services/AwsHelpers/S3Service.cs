/*
 * Uploads a non-empty text string to an S3 bucket as a UTF-8 object whose key combines a
 * configured root folder, the current local date and time, and a caller-supplied suffix. Region,
 * bucket and root folder are read from configuration on each call. Every failure is logged by
 * message only, so the returned task completes normally and callers never observe an upload error.
 */
using Amazon.S3;
using Amazon.S3.Transfer;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using PelneVan.Services.AwsHelpers.Abstract;
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Amazon;

namespace PelneVan.Services.AwsHelpers;

public class S3Service : IS3Service
{
    private readonly IConfiguration _configuration;
    private readonly ILogger<S3Service> _logger;

    public S3Service(IConfiguration configuration, ILogger<S3Service> logger)
    {
        _configuration = configuration;
        _logger = logger;
    }

    public async Task SendLogAsync(string content, string subFolderNo)
    {
        try
        {
            // Null or empty content skips the upload entirely, so no configuration is read and no
            // client is created.
            if (!string.IsNullOrEmpty(content))
            {
                var regionSystemName = _configuration["AWS:Region"];
                var bucketName = _configuration["AWS:S3:BucketName"];
                var rootFolder = _configuration["AWS:S3:RootFolder"];

                // A new client and transfer utility are built on every call from the current
                // configuration values and disposed when the call ends.
                using var s3Client = new AmazonS3Client(RegionEndpoint.GetBySystemName(regionSystemName));

                using var transferUtility =
                    new TransferUtility(s3Client);


                try
                {
                    using (var contentStream = new MemoryStream(Encoding.UTF8.GetBytes(content)))
                    {
                        // The key keeps only minute-level time, formatted by the current culture,
                        // so two uploads in the same minute with the same subFolderNo get the same
                        // key, and the later object replaces the earlier one in S3.
                        var transferUtilityUploadRequest = new TransferUtilityUploadRequest
                        {
                            BucketName = bucketName,
                            InputStream = contentStream,
                            // key is path in s3 bucket, e.g: s3://{bucket_name}/{key}
                            Key = $"{rootFolder}/{DateTime.Now.Date:dd-MM-yyyy} {DateTime.Now.ToShortTimeString()} {subFolderNo}",
                        };

                        // use TransferUtility to upload the file to s3
                        await transferUtility.UploadAsync(transferUtilityUploadRequest);
                    }
                }
                catch (AmazonS3Exception error)
                {
                    // Only S3 service errors are caught here; any other exception from the upload
                    // reaches the outer handler below.
                    _logger.LogError(error.Message);
                }
            }
        }
        catch (Exception exception)
        {
            // Any other exception, including one from building the client, is logged by message
            // only, without the stack trace.
            _logger.LogError(exception.Message);
        }
    }
}
