/*
 * Declares an asynchronous contract that yields an authorization token as a string.
 */
namespace Galileo.SearchWorker.Infrastructure.Services;

public interface IAuthorizationService
{
    Task<string> GetAuthorizationToken();
}
