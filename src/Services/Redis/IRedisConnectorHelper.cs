using StackExchange.Redis;

namespace PelneVan.Services.Redis;

public interface IRedisConnectorHelper
{
    ConnectionMultiplexer Connection { get; }
}
