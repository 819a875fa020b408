/*
 * Builds GitHub OAuth authorization links, return URLs and access-token requests by passing
 * GitHub's authorize and token endpoints to the shared OAuthProviderBase routines. The base class
 * receives the injected configuration, HTTP context, client factory, logger and app settings and
 * does the request work itself. SetConfigurations supplies the client id and secret those routines
 * use.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenlaLin.Api.Models;
using FenlaLin.Api.Services.OAuth.Interfaces;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services.OAuth.GitHub;

public class GitHubOAuthProvider : OAuthProviderBase, IOAuthProvider
{
    public GitHubOAuthProvider(IConfiguration configuration, IHttpContextAccessor httpContext, System.Net.Http.IHttpClientFactory factory, ILogger<OAuthProviderBase> logger, IAppSettingProvider appSetting) : base(configuration, httpContext, factory, logger, appSetting)
    {
    }

    protected override void SetConfigurations()
    {
        // Both values come from configuration and are null when the keys are absent; these are the
        // same keys GitHubStorageProvider reads.
        base.ClientId = Configuration["GITHUB_OAUTH_CLIENT_ID"]; 
        base.ClientSecret = Configuration["GITHUB_OAUTH_SECRET"];
    }

    public string AuthorizationUrl(string scopes, string returnUrl, params KeyValuePair<string, string>[] stateParameters)
    {
        string authority = "https://github.com/login/oauth/authorize";
        // Only the endpoint is GitHub-specific; scopes, return URL and any extra state pairs go to
        // the base builder unchanged.
        return base.AuthorizationUrlDefault(authority, scopes, returnUrl, stateParameters);
    }
    public string ApplicationReturnUrl(ExternalTokenResponse model)
    {
        return ApplicationReturnUrlDefault(model);
    }
    public async Task<ExternalTokenResponse> GetAccessToken(string code, string state)
    {
        string tokenEndpoint = "https://github.com/login/oauth/access_token";
        return await GetAccessTokenDefault(tokenEndpoint, code, state);
    }
}
