/*
 * Builds Google OAuth authorization links, return URLs and access-token requests by giving
 * Google's authorize and token endpoints to the shared OAuthProviderBase routines.
 * SetConfigurations reads the Google client id and secret from configuration. All request building
 * and token exchange happens in the base class.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using FenlaLin.Api.Models;
using FenlaLin.Api.Services.OAuth.Interfaces;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Settings;

namespace FenlaLin.Api.Services.OAuth.Google;

public class GoogleOAuthProvider : OAuthProviderBase, IOAuthProvider
{
    public GoogleOAuthProvider(IConfiguration configuration, IHttpContextAccessor httpContext, System.Net.Http.IHttpClientFactory factory, ILogger<OAuthProviderBase> logger, IAppSettingProvider appSetting) : base(configuration, httpContext, factory, logger, appSetting)
    {
    }

    protected override void SetConfigurations()
    {
        // Missing configuration keys leave these values null.
        base.ClientId = Configuration["GOOGLE_OAUTH_CLIENT_ID"];
        base.ClientSecret = Configuration["GOOGLE_OAUTH_SECRET"];
    }

    public string AuthorizationUrl(string scopes, string returnUrl,params KeyValuePair<string,string>[] stateParameters)
    {
        string authority = "https://accounts.google.com/o/oauth2/auth";
        // Only the authority differs from the other providers; the scopes, return URL and state
        // pairs are passed through as given.
        return base.AuthorizationUrlDefault(authority, scopes, returnUrl,stateParameters);
    }
    public string ApplicationReturnUrl(ExternalTokenResponse model)
    {
        return ApplicationReturnUrlDefault(model);
    }
    public async Task<ExternalTokenResponse> GetAccessToken(string code, string state)
    {
        string tokenEndpoint = "https://oauth2.googleapis.com/token";
        // The code and state returned by Google's consent redirect are exchanged at this token
        // endpoint by the base routine.
        return await GetAccessTokenDefault(tokenEndpoint, code, state);
    }
}
