/*
 * Posts OAuth token requests as form-encoded bodies and reads the JSON reply into an
 * OAuthResponse. One method uses the password grant with the configured user credentials and the
 * other exchanges a refresh token. Both send the client id, secret and scope from OAuthSettings.
 */
using System.Net.Http.Json;
using Microsoft.Extensions.Options;
using PelneVan.Models.Galileo.OAuth;

namespace PelneVan.Services.Galileo;

public class OAuthClient
{
    private readonly HttpClient               _httpClient;
    private readonly OAuthSettings _settings;

    public OAuthClient(HttpClient httpClient, IOptions<OAuthSettings> options)
    {
        _httpClient = httpClient;
        _settings   = options.Value;
    }

    public async Task<OAuthResponse?> GetAuthorizationToken()
    {
        var formData = new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "grant_type", "password" },
            {"username", _settings.UserName},
            {"password", _settings.Password},
            {"client_id", _settings.ClientId},
            {"client_secret", _settings.ClientSecret},
            {"scope", _settings.Scope}
        });
        // The empty relative URI posts to the BaseAddress set when the typed client is registered.
        var response = await _httpClient.PostAsync("", formData);
        // A non-success status throws HttpRequestException here, so null comes back only when the
        // body itself is JSON null.
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<OAuthResponse>();
    }

    public async Task<OAuthResponse?> RefreshToken(string? refreshToken)
    {
        var formData = new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "grant_type", "refresh_token" },
            {"refresh_token", refreshToken ?? string.Empty},
            {"client_id", _settings.ClientId},
            {"client_secret", _settings.ClientSecret},
            {"scope", _settings.Scope}
        });
        var response = await _httpClient.PostAsync("", formData);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<OAuthResponse>();
    }
}
