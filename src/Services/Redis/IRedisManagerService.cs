using PelneVan.CommonUtils;
using StackExchange.Redis;

namespace PelneVan.Services.Redis;

public interface IRedisManagerService
{
    Task<RedisValue> ReadKey(string key);
    Task<RedisValue> ReadKeyString(string key);
    Task<bool> RemoveKey(string key);
    Task<bool> SetStringAsyncWithExpiry(string key, string value, DurationType type, int duration);
    void WriteContent(string key, string value);
    Task<bool> ListPushWithExpiry(string key, string value, DurationType type, int duration);
}
