using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace PelneVan.Tests;

/// <summary>
/// Builds a container the way a calling service does: IConfiguration, logging, then the
/// library's own extension methods.
/// </summary>
internal static class TestServices
{
    public static ServiceProvider Build(Action<IServiceCollection, IConfiguration> register,
        params (string Key, string? Value)[] settings)
    {
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(settings.Select(s => new KeyValuePair<string, string?>(s.Key, s.Value)))
            .Build();
        var services = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddLogging();
        register(services, configuration);
        return services.BuildServiceProvider();
    }
}
