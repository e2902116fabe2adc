using System.Net.Http.Headers;
using Amazon.S3;
using Amazon.SQS;
using Galileo.SearchWorker.Infrastructure.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using PelneVan.CommonUtils.EncryptionHelper;
using PelneVan.Models.Aws;
using PelneVan.Models.Galileo.OAuth;
using PelneVan.Services.AwsHelpers;
using PelneVan.Services.AwsHelpers.Abstract;
using PelneVan.Services.Galileo;
using PelneVan.Services.Redis;
using StackExchange.Redis;
using IConnectionMultiplexer = StackExchange.Redis.IConnectionMultiplexer;
using Microsoft.Extensions.Configuration;
using AutoMapper;

namespace PelneVan;

public static class ConfigureServices
{
    /// <summary>
    /// Registers Redis services and configures the Redis connection using the <see cref="PelneVan"/> configuration.
    /// </summary>
    /// <param name="services">The <see cref="IServiceCollection"/> to add the Redis services to.</param>
    public static IServiceCollection AddRedis(this IServiceCollection services)
    {
        // This overload uses the connection settings from the URL string alone.
        services.AddSingleton<IRedisManagerService, RedisManagerService>();
        services.AddSingleton<IRedisConnectorHelper, RedisConnectorHelper>();

        return services;
    }

    /// <summary>
    /// Registers Redis services and configures the Redis connection using the <see cref="PelneVan"/> configuration and provided configuration options.
    /// </summary>
    /// <param name="services">The <see cref="IServiceCollection"/> to add the Redis services to.</param>
    /// <param name="configure">The action to configure Redis options.</param>
    public static IServiceCollection AddRedis(this IServiceCollection services, Action<ConfigurationOptions> configure)
    {
        services.AddSingleton<IRedisManagerService, RedisManagerService>();
        // The configure callback is passed on to ConnectionMultiplexer.Connect and adjusts the
        // options parsed from the URL.
        services.AddSingleton<IRedisConnectorHelper>(sp=> new RedisConnectorHelper(sp.GetRequiredService<IConfiguration>(), configure));

        return services;
    }

    /// <summary>
    /// Registers Amazon S3 services and configures the S3 client using the <see cref="PelneVan"/> configuration.
    /// </summary>
    /// <param name="services">The <see cref="IServiceCollection"/> to add the S3 services to.</param>
    public static IServiceCollection AddS3(this IServiceCollection services)
    {
        services.AddSingleton<IS3Service, S3Service>();

        return services;
    }

    public static IServiceCollection AddUtilities(this IServiceCollection services)
    {
        services.AddSingleton<IEncryptionHelper, EncryptionHelper>();

        return services;
    }

    public static IServiceCollection AddSoldeFenMappings(this IServiceCollection services)
    {
        // Scans every assembly loaded at this moment for AutoMapper profiles, so assemblies loaded
        // later are not scanned.
        services.AddAutoMapper(AppDomain.CurrentDomain.GetAssemblies());
        return services;
    }

    public static IServiceCollection AddSqs(this IServiceCollection services, IConfiguration configuration)
    {
        // Binds SqsSettings from the "AWS:SqsSettings" configuration section.
        services.Configure<SqsSettings>(opt => configuration.GetSection("AWS:SqsSettings").Bind(opt));
        services.AddSingleton<ISqsClient, SqsClient>();
        return services;
    }

    public static IServiceCollection AddGalileoAuthorization(this IServiceCollection services, IConfiguration configuration)
    {
        // Registered as a singleton so the cached token is shared by all callers; it keeps the
        // OAuthClient it receives for its whole lifetime.
        services
            .AddSingleton<IAuthorizationService,AuthorizationService>();
           
        services.Configure<OAuthSettings>(options => configuration.GetSection("OAuth").Bind(options));
        services.AddHttpClient<OAuthClient>((serviceProvider,client) =>
        {
            var settings = serviceProvider.GetRequiredService<IOptions<OAuthSettings>>().Value;
            // Requires OAuth:Url to be set; a null or relative value throws when the client is
            // created.
            client.BaseAddress = new Uri(settings.Url);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        });
        return services;
    }
}
