/*
 * OAuth flow contract: build an authorization URL carrying extra state pairs, exchange the code
 * and state for tokens, and derive the app's return URL. A factory picks one per StorageProvider.
 */
using FenlaLin.Api.Models;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Api.Services.OAuth.Interfaces
{
    public interface IOAuthProvider
    {
        string AuthorizationUrl(string scopes, string returnUrl, params KeyValuePair<string, string>[] stateParameters);
        Task<ExternalTokenResponse> GetAccessToken(string code, string state);
        string ApplicationReturnUrl(ExternalTokenResponse model);
    }

    public interface IOAuthProviderFactory
    {
        IOAuthProvider Create(StorageProvider provider);
    }
}
