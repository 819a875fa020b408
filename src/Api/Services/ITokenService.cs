using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Services;

/// <summary>
/// Issues, refreshes and stores user access tokens.
/// </summary>
public interface ITokenService
{
    /// <summary>
    ///     Refresh an existing token with new access token from external provider
    /// </summary>
    /// <param name="clientId">Application identity</param>
    /// <param name="clientSecret">Client secret</param>
    /// <param name="refreshToken">Refresh token from external provider</param>
    /// <returns>New access token with updated information</returns>
    Task<object?> RefreshAccessTokenAsync(string clientId, string clientSecret, string refreshToken);

    /// <summary>
    /// Save or update token information for a user
    /// </summary>
    /// <param name="token">Token entity to save</param>
    /// <returns>1 if successful, 0 if failed</returns>
    Task<int> SaveToken(Token token);

    /// <summary>
    /// Get access token for authentication
    /// </summary>
    /// <param name="model">Token request model with username and password</param>
    /// <returns>Token entity or null if authentication fails</returns>
    Task<Token?> GetAccessToken(TokenRequestModel model);
}
