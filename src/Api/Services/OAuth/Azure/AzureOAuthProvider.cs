/*
 * Signs users in through Microsoft's identity platform by supplying Azure-specific values to
 * OAuthProviderBase. It reads the client id and secret from configuration and passes the v2.0
 * "common" authorize and token endpoints to the base class's default authorization-URL and
 * token-exchange methods. The return-URL step is passed to the base default unchanged.
 */
namespace FenlaLin.Api.Services.OAuth.Azure
{
    using Microsoft.AspNetCore.Http;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Logging;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using FenlaLin.Api.Models;
    using FenlaLin.Api.Services.OAuth.Interfaces;
    using FenlaLin.Domain.Interfaces;

    public class AzureOAuthProvider : OAuthProviderBase, IOAuthProvider
    {
        public AzureOAuthProvider(IConfiguration configuration, IHttpContextAccessor httpContext, IHttpClientFactory factory, ILogger<OAuthProviderBase> logger, IAppSettingProvider appSetting) : base(configuration, httpContext, factory, logger, appSetting)
        {
        }

        /// <summary>
        /// Fills the base class's ClientId and ClientSecret; a missing configuration key leaves the
        /// value null.
        /// </summary>
        protected override void SetConfigurations()
        {
            ClientId = Configuration["AZURE_OAUTH_CLIENT_ID"];
            ClientSecret = Configuration["AZURE_OAUTH_SECRET"];
        }

        public string AuthorizationUrl(string scopes, string returnUrl, params KeyValuePair<string, string>[] stateParameters)
        {
            // The "common" tenant segment lets the endpoint accept accounts from any Microsoft
            // tenant, not only one directory.
            return AuthorizationUrlDefault("https://login.microsoftonline.com/common/oauth2/v2.0/authorize", scopes, returnUrl, stateParameters);
        }

        public string ApplicationReturnUrl(ExternalTokenResponse model)
        {
            return ApplicationReturnUrlDefault(model);            
        }

        public async Task<ExternalTokenResponse> GetAccessToken(string code, string state)
        {
            // Exchanges the authorization code, with its state, at the matching v2.0 token
            // endpoint.
            return await GetAccessTokenDefault("https://login.microsoftonline.com/common/oauth2/v2.0/token", code, state);
        }
    }
}
