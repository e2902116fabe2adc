/*
 * Test support singleton that loads fixture files under RootDataFolder, either as raw text or
 * deserialized with Newtonsoft.Json. It also builds a mocked IServiceScopeFactory whose scopes
 * resolve one given mock.
 */
using System.Linq.Expressions;
using Microsoft.Extensions.DependencyInjection;
using Moq;
using Newtonsoft.Json;

namespace PelneVan.UnitTestsHelpers;

public class TestHelper
{
    private static TestHelper? _instance;

    public string RootDataFolder { get; set; } = "Data/";

    private TestHelper() {}

    public static TestHelper Instance => _instance ??= new TestHelper();

    public async Task<T> GetObjectFromFileAsync<T>(string dataFolder, string fileName)
    {
        // The path is relative to the process working directory unless RootDataFolder is absolute.
        var filePath = Path.Combine(RootDataFolder, dataFolder, fileName);
        var json = await File.ReadAllTextAsync(filePath);
        var data = JsonConvert.DeserializeObject<T>(json);
        return data;
    }

    /// <summary>
    /// CreateScope returns a scope mock whose ServiceProvider returns a provider mock. Only
    /// GetService for typeof(TMockingObject) yields the given mock; any other type gets Moq's
    /// default null.
    /// </summary>
    public static Mock<IServiceScopeFactory> GetServiceScopeFactory<TMockingObject>(Mock<TMockingObject> mock) where TMockingObject : class
    {
        var serviceScopeFactoryMock = new Mock<IServiceScopeFactory>();
        var serviceScopeMock = new Mock<IServiceScope>();
        var serviceProviderMock = new Mock<IServiceProvider>();

        serviceScopeFactoryMock.Setup(x => x.CreateScope())
                               .Returns(serviceScopeMock.Object);
        serviceScopeMock.Setup(x => x.ServiceProvider)
                        .Returns(serviceProviderMock.Object);

        serviceProviderMock.Setup(x => x.GetService(typeof(TMockingObject)))
                           .Returns(mock.Object);

        return serviceScopeFactoryMock;
    }
        
    public async Task<string> GetStringFromFileAsync(string dataFolder, string fileName)
    {
        var filePath = Path.Combine(RootDataFolder, dataFolder, fileName);
        var data = await File.ReadAllTextAsync(filePath);
        return data;
    }
}
