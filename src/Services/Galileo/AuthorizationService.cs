/*
 * Hands out an access token, reusing the cached AuthToken while it reports IsValid. Otherwise it
 * asks OAuthClient for a fresh password grant when nothing is cached or the token is OverExpired,
 * or for a refresh grant when it is only IsExpired. It then maps the reply to an AuthToken and
 * caches it for later calls.
 */
using AutoMapper;
using Galileo.SearchWorker.Infrastructure.Services;
using PelneVan.Models.Galileo.OAuth;

namespace PelneVan.Services.Galileo;

public class AuthorizationService : IAuthorizationService
{
    private readonly OAuthClient _oAuthClient;
    private readonly IMapper _mapper;
    private AuthToken? _authToken;
    private readonly object _lock;

    public AuthorizationService(OAuthClient client, IMapper mapper)
    {
        _oAuthClient = client;
        _mapper = mapper;
        _lock = new object();
    }

    public async Task<string?> GetAuthorizationToken()
    {
        if (_authToken is { IsValid: true })
        {
            return _authToken.AccessToken;
        }

        OAuthResponse? oAuthResponse = null;

        if (_authToken is null || _authToken.OverExpired)
        {
            oAuthResponse = await _oAuthClient.GetAuthorizationToken();
        }
        else if (_authToken.IsExpired)
        {
            oAuthResponse = await _oAuthClient.RefreshToken(_authToken.RefreshToken);
        }

        // No response exists when neither branch ran or the reply body deserialized to null, and
        // then the call fails.
        if (oAuthResponse is null)
        {
            throw new InvalidOperationException("Cannot get authorization token");
        }

        var result = _mapper.Map<AuthToken>(oAuthResponse);
        lock (_lock)
        {
            _authToken = result;
        }

        return result.AccessToken;
    }
}
