/*
 * Builds one lazily created Redis connection from the "RedisConfigurations:Url" setting,
 * optionally with a callback that adjusts the connection options.
 */
using Microsoft.Extensions.Configuration;
using StackExchange.Redis;

namespace PelneVan.Services.Redis;

public class RedisConnectorHelper : IRedisConnectorHelper
{
    /// <summary>
    /// Lazy's default mode lets only one thread run Connect, and every later read shares that
    /// multiplexer.
    /// </summary>
    private readonly Lazy<ConnectionMultiplexer> _lazyConnection;

    public ConnectionMultiplexer Connection => _lazyConnection.Value;

    public RedisConnectorHelper(IConfiguration configuration)
    {
        // The URL is checked at construction, so a missing setting fails immediately, while the
        // actual connect waits until Connection is first read.
        var redisUrl = GetRedisUrlOrThrow(configuration);
        _lazyConnection = new Lazy<ConnectionMultiplexer>(() => ConnectionMultiplexer.Connect(redisUrl));
    }

    public RedisConnectorHelper(IConfiguration configuration, Action<ConfigurationOptions> configure)
    {
        var redisUrl = GetRedisUrlOrThrow(configuration);
        _lazyConnection = new Lazy<ConnectionMultiplexer>(() => ConnectionMultiplexer.Connect(redisUrl, configure));
    }

    private string GetRedisUrlOrThrow(IConfiguration? configuration)
    {
        var redisUrl = configuration?["RedisConfigurations:Url"];
        if (redisUrl is null)
        {
            throw new NullReferenceException("No redis server address found");
        }
        return redisUrl;
    }
}
