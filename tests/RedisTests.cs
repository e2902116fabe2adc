using System.IO.Compression;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using PelneVan.CommonUtils;
using PelneVan.Services.Redis;
using StackExchange.Redis;
using Xunit;

namespace PelneVan.Tests;

/// <summary>
/// Talks to the redis-server that stubs/serve.sh starts on this machine.
/// </summary>
public class RedisTests
{
    private const string Url = "127.0.0.1:6379";
    private readonly string _key = $"test:{Guid.NewGuid()}";

    private static ServiceProvider Services(Func<IServiceCollection, IServiceCollection> addRedis) =>
        TestServices.Build((services, _) => addRedis(services), ("RedisConfigurations:Url", Url));

    [Fact]
    public async Task String_with_expiry_is_read_back_and_expires_in_the_unit_asked_for()
    {
        using var provider = Services(services => services.AddRedis());
        var redis = provider.GetRequiredService<IRedisManagerService>();

        Assert.True(await redis.SetStringAsyncWithExpiry(_key, "cached", DurationType.Hours, 2));

        Assert.Equal("cached", (string?)await redis.ReadKeyString(_key));
        var ttl = await provider.GetRequiredService<IRedisConnectorHelper>().Connection.GetDatabase().KeyTimeToLiveAsync(_key);
        Assert.InRange(ttl!.Value, TimeSpan.FromMinutes(119), TimeSpan.FromHours(2));
    }

    [Fact]
    public async Task Configure_action_adjusts_the_connection()
    {
        using var provider = Services(services => services.AddRedis(options => options.DefaultDatabase = 3));
        var redis = provider.GetRequiredService<IRedisManagerService>();

        redis.WriteContent(_key, "in database 3");

        var connection = provider.GetRequiredService<IRedisConnectorHelper>().Connection;
        Assert.Equal("in database 3", (string?)await connection.GetDatabase(3).StringGetAsync(_key));
        Assert.False(await connection.GetDatabase(0).KeyExistsAsync(_key));
        Assert.Null(await connection.GetDatabase(3).KeyTimeToLiveAsync(_key));
    }

    [Fact]
    public async Task Pushed_list_value_reads_back_compressed_with_its_expiry()
    {
        using var provider = Services(services => services.AddRedis());
        var redis = provider.GetRequiredService<IRedisManagerService>();

        Assert.True(await redis.ListPushWithExpiry(_key, "first", DurationType.Seconds, 30));
        await redis.ListPushWithExpiry(_key, "second", DurationType.Seconds, 30);

        using var gzip = new GZipStream(new MemoryStream((byte[])(await redis.ReadKey(_key))!), CompressionMode.Decompress);
        Assert.Equal("first", new StreamReader(gzip, Encoding.UTF8).ReadToEnd());
        var ttl = await provider.GetRequiredService<IRedisConnectorHelper>().Connection.GetDatabase().KeyTimeToLiveAsync(_key);
        Assert.InRange(ttl!.Value, TimeSpan.FromSeconds(25), TimeSpan.FromSeconds(30));
    }

    [Fact]
    public async Task Removed_and_missing_keys_read_as_empty()
    {
        using var provider = Services(services => services.AddRedis());
        var redis = provider.GetRequiredService<IRedisManagerService>();
        redis.WriteContent(_key, "short lived");

        Assert.True(await redis.RemoveKey(_key));

        Assert.False(await redis.RemoveKey(_key));
        Assert.Equal(RedisValue.EmptyString, await redis.ReadKeyString(_key));
        Assert.Equal(RedisValue.EmptyString, await redis.ReadKey(_key));
    }

    [Fact]
    public void Connector_without_a_url_throws_when_resolved()
    {
        using var provider = TestServices.Build((services, _) => services.AddRedis());

        Assert.Throws<NullReferenceException>(() => provider.GetRequiredService<IRedisManagerService>());
    }
}
