/*
 * Wraps the Redis database of the shared connection with reads, writes, deletes and expiring
 * writes. Both read methods check that the key exists first and return an empty string when it is
 * missing, or, after logging, on any exception. The write and delete methods let exceptions
 * propagate. Expiry lengths come from a duration type and a count, turned into a TimeSpan by a
 * lookup table.
 */
using Microsoft.Extensions.Logging;
using PelneVan.CommonUtils;
using StackExchange.Redis;


namespace PelneVan.Services.Redis;

public class RedisManagerService : IRedisManagerService
{
    private readonly IRedisConnectorHelper        _connectorHelper;
    private readonly ILogger<RedisManagerService> _logger;
    /// <summary>
    /// Each access goes through the connector's Lazy, so the first Redis call made here opens the
    /// connection.
    /// </summary>
    private          ConnectionMultiplexer        Muxer => _connectorHelper.Connection!;

    /// <summary>
    /// Maps each DurationType to the TimeSpan factory for its unit; for example, Minutes with 30
    /// gives thirty minutes.
    /// </summary>
    private readonly Dictionary<DurationType, Func<int, TimeSpan>> _timeSpanFunctions =
        new Dictionary<DurationType, Func<int, TimeSpan>>
        {
            { DurationType.Seconds, value => TimeSpan.FromSeconds(value) },
            { DurationType.Minutes, value => TimeSpan.FromMinutes(value) },
            { DurationType.Hours, value => TimeSpan.FromHours(value) },
            { DurationType.Days, value => TimeSpan.FromDays(value) }
        };

    public RedisManagerService(IRedisConnectorHelper connectorHelper, ILogger<RedisManagerService> logger)
    {
        _connectorHelper = connectorHelper;
        _logger          = logger;
    }

    public async Task<RedisValue> ReadKey(string key)
    {
        RedisValue value = RedisValue.EmptyString;
        try
        {
            var conn = Muxer.GetDatabase();
            if (await conn.KeyExistsAsync(key))
            {
                // Returns the list element at index 0, so the key is expected to hold a list as
                // written by ListPushWithExpiry; a key of another type throws, is logged, and
                // leaves the empty string.
                value = await conn.ListGetByIndexAsync(key, 0);
            }
            else
            {
                value = RedisValue.EmptyString;
            }
        }
        catch (Exception ex)
        {
            _logger.LogError("Exception {message}\nWith stacktrace {stackTrace}", ex.Message, ex.StackTrace);
        }

        return value;
    }

    public async Task<RedisValue> ReadKeyString(string key)
    {
        try
        {
            var conn = Muxer.GetDatabase();
            if (await conn.KeyExistsAsync(key))
            {
                return await conn.StringGetAsync(key);
            }

            return RedisValue.EmptyString;
        }
        catch (Exception ex)
        {
            _logger.LogError("Exception {message}\nWith stacktrace {stackTrace}", ex.Message, ex.StackTrace);
            return RedisValue.EmptyString;
        }
    }

    public async Task<bool> RemoveKey(string key)
    {
        var cache = Muxer.GetDatabase();
        return await cache.KeyDeleteAsync(key);
    }

    public async Task<bool> SetStringAsyncWithExpiry(string key, string value, DurationType type, int duration)
    {
        var cache         = Muxer.GetDatabase();
        var expiryPeriod  = GetExpiryPeriod(type, duration);

        return await cache.StringSetAsync(key, value, expiryPeriod);
    }

    private TimeSpan GetExpiryPeriod(DurationType durationType, int duration)
    {
        if (_timeSpanFunctions.TryGetValue(durationType, out var timeSpanFunction))
        {
            return timeSpanFunction(duration);
        }

        // Default to hours if an unsupported type is provided
        return TimeSpan.FromHours(duration);
    }

    public void WriteContent(string key, string value)
    {
        var cache = Muxer.GetDatabase();
        cache.StringSet(key, value);
    }

    public async Task<bool> ListPushWithExpiry(string key, string value, DurationType type, int duration)
    {
        var conn = Muxer.GetDatabase();
        // Appends to the tail, so ReadKey at index 0 sees the oldest value still in the list.
        await conn.ListRightPushAsync(key, CompressHelper.Compress(value));
            
        var expiryPeriod = GetExpiryPeriod(type, duration);

        // The expiry is set after every push, so each push restarts the lifetime of the whole
        // list; the result tells whether the timeout was applied.
        return await conn.KeyExpireAsync(key, expiryPeriod);
    }
}
