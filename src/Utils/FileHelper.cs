using System.Text.Json;

namespace PelneVan.Utils;

/// <summary>
/// Writes diagnostic dumps to a "logs" folder relative to the current working directory.
/// </summary>
public static class FileHelper
{
    public static async Task SaveToFileAsJson(object value, CancellationToken cancellationToken = default)
    {
        // The file is named after the runtime type, so dumps of the same type within one second
        // share a name and the later write overwrites the earlier one.
        var name = value.GetType().Name;
            
        string json = JsonSerializer.Serialize(value, JsonOptionsKeeper.Instance.JsonOptionsIndented);
        await SaveToFile(name, json, cancellationToken);
    }

    public static async Task SaveToFile(string name, string value, CancellationToken cancellationToken = default)
    {
        // Clean the name by removing any invalid filename characters
        var cleanedName = string.Concat(name.Split(Path.GetInvalidFileNameChars()));
        // Local time with second precision, giving names such as "Booking_2024-01-31_14-05-09".
        var datedFilename = $"{cleanedName}_{DateTime.Now:yyyy-MM-dd_HH-mm-ss}";

        // Create the logs directory if it doesn't exist
        if (!Directory.Exists("logs"))
        {
            Directory.CreateDirectory("logs");
        }
            
        // Combine the directory path with the filename
        var fullFilePath = Path.Combine("logs", datedFilename + ".json");
        await File.WriteAllTextAsync(fullFilePath, value, cancellationToken);
    }
}
