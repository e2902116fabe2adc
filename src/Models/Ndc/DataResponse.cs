/*
 * Response wrappers: a generic envelope carrying data, a success flag and a message, plus a bare
 * data-only holder.
 */
using Newtonsoft.Json;

namespace PelneVan.Models.Ndc;

[Serializable]
public class ServiceResponse<T> : ServiceResponse
{
    /// <summary>
    /// Newtonsoft orders serialized output as Data, Success, then the inherited Message, by these
    /// Order values.
    /// </summary>
    [JsonProperty(Order = 1)]
    public T Data { get; set; } = default;

    /// <summary>
    /// Defaults to true, so a response reports success unless a caller sets it false.
    /// </summary>
    [JsonProperty(Order = 2)]
    public bool Success { get; set; } = true;
}

public class ServiceResponse
{
    [JsonProperty(Order = 3)]
    public string Message { get; set; } = string.Empty;
}

public class DataResponse<T>
{
    public T Data { get; set; }
}
