namespace PelneVan.Services.AwsHelpers.Abstract;

public interface IS3Service
{
    Task SendLogAsync(string content, string subFolderNo);
}
