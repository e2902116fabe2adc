using Galileo.SearchWorker.Infrastructure.Services;
using Microsoft.Extensions.DependencyInjection;
using PelneVan.Models.Galileo.OAuth;
using PelneVan.Services.Galileo;
using Xunit;

namespace PelneVan.Tests;

/// <summary>
/// Talks to stubs/oauth_server.py, which stubs/serve.sh starts with tokens valid for 2 s and
/// refreshable for 4 s.
/// </summary>
public class AuthorizationTests
{
    private static ServiceProvider Services(string password = "galileo-password") =>
        TestServices.Build((services, configuration) => services.AddSoldeFenMappings().AddGalileoAuthorization(configuration),
            ("OAuth:Url", "http://127.0.0.1:5001/token"), ("OAuth:UserName", "galileo-user"), ("OAuth:Password", password),
            ("OAuth:ClientId", "booking-backend"), ("OAuth:ClientSecret", "local-secret"), ("OAuth:Scope", "search"));

    [Fact]
    public async Task Token_is_cached_while_valid_then_refreshed_then_fetched_again()
    {
        var authorization = Services().GetRequiredService<IAuthorizationService>();

        var first = await authorization.GetAuthorizationToken();
        Assert.False(string.IsNullOrEmpty(first));
        Assert.Equal(first, await authorization.GetAuthorizationToken());

        await Task.Delay(TimeSpan.FromSeconds(2.5));
        var refreshed = await authorization.GetAuthorizationToken();
        Assert.NotEqual(first, refreshed);

        // Past the refresh lifetime the stand-in refuses the old refresh token, so only the
        // password grant can bring a new token.
        await Task.Delay(TimeSpan.FromSeconds(4.5));
        var fetched = await authorization.GetAuthorizationToken();
        Assert.NotEqual(refreshed, fetched);
    }

    [Fact]
    public async Task Refresh_needs_a_live_refresh_token_and_sign_in_the_right_credentials()
    {
        var client = Services().GetRequiredService<OAuthClient>();
        var token = await client.GetAuthorizationToken();

        var refreshed = await client.RefreshToken(token!.RefreshToken);

        Assert.NotEqual(token.AccessToken, refreshed!.AccessToken);
        Assert.NotEqual(token.RefreshToken, refreshed.RefreshToken);
        Assert.Equal((2, 4), (refreshed.ExpiresIn, refreshed.RefreshExpiresIn));
        await Assert.ThrowsAsync<HttpRequestException>(() => client.RefreshToken("unknown"));
        await Assert.ThrowsAsync<HttpRequestException>(() =>
            Services("wrong").GetRequiredService<IAuthorizationService>().GetAuthorizationToken());
    }

    [Theory]
    [InlineData(59, true, false, false)]
    [InlineData(61, false, true, false)]
    [InlineData(119, false, true, false)]
    [InlineData(121, false, false, true)]
    public void Token_state_follows_its_two_lifetimes(int secondsAgo, bool valid, bool expired, bool overExpired)
    {
        var token = new AuthToken { ExpiresIn = 60, RefreshExpiresIn = 120, CreatedAt = DateTime.UtcNow.AddSeconds(-secondsAgo) };

        Assert.Equal((valid, expired, overExpired), (token.IsValid, token.IsExpired, token.OverExpired));
    }
}
