/*
 * Base class for OAuth authorization-code providers. It builds an authorization URL that carries a
 * data-protected state value. It then trades the returned code for a token at a token endpoint and
 * builds the application's return URL from that same state. The state is a serialized string
 * dictionary protected under the "OAuthState" purpose. Reading it back needs the keys userId,
 * returnUrl and provider, so callers must pass userId and provider in stateParameters and a
 * non-empty returnUrl. Subclasses set ClientId and ClientSecret in SetConfigurations.
 */
using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Threading.Tasks;
using System;
using FenlaLin.Api.Models;
using FenlaLin.Api.Services.Profile.Interfaces;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Constants;
using FenlaLin.Api.Services.OAuth.Google;
using System.Linq;
using System.Collections.Generic;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services.OAuth;

public abstract class OAuthProviderBase
{

    protected readonly IConfiguration Configuration;

    protected readonly IHttpContextAccessor HttpContext;

    protected readonly IHttpClientFactory Factory;

    protected readonly ILogger<OAuthProviderBase> Logger;

    protected readonly IAppSettingProvider AppSetting;
    protected string ClientId;
    protected string ClientSecret;
    /// <summary>
    /// Called from the base constructor, so it runs before any derived constructor body and cannot
    /// use fields that body assigns.
    /// </summary>
    protected abstract void SetConfigurations();
    static string _callbackKey = "OAuthCallbackUrl";
    protected virtual string CallbackUrl => AppSetting[_callbackKey];
    /// <summary>
    /// Resolved from the current request's services on each access, so it needs an active
    /// HttpContext. Protect and Unprotect must use the same purpose string or reading the state
    /// fails.
    /// </summary>
    protected IDataProtector StateProtector => HttpContext.HttpContext.RequestServices.GetRequiredService<IDataProtectionProvider>().CreateProtector("OAuthState");
    public OAuthProviderBase(IConfiguration configuration, IHttpContextAccessor httpContext, IHttpClientFactory factory, ILogger<OAuthProviderBase> logger, IAppSettingProvider appSetting)
    {
        Configuration = configuration;
        HttpContext = httpContext;
        Factory = factory;
        Logger = logger;
        AppSetting = appSetting;
        SetConfigurations();
    }
    protected string CreateStateParameter(string returnUrl, params KeyValuePair<string, string>[] stateParameters)
    {
        var stateValues = stateParameters?.ToDictionary();
        if (stateValues == null)
            stateValues = new Dictionary<string, string>();
        // An empty returnUrl leaves the key out, and reading the state later then throws on
        // stateValues["returnUrl"]. A caller-supplied "returnUrl" pair makes Add throw.
        if (!returnUrl.IsNullOrEmpty())
            stateValues.Add("returnUrl", returnUrl);
        var state = stateValues.Serialize(ReferenceLoopHandling.Ignore);
        return StateProtector.Protect(state);
    }
    protected virtual string AuthorizationUrlDefault(string authority, string scopes, string returnUrl, params KeyValuePair<string, string>[] stateParameters)
    {
        string scope = scopes;
        string clientId = ClientId;
        var baseUrl = AppSetting["VirtualDirectory"];
        Logger.LogDebug($"GetAbsoluteUrlApi: {HttpContext.HttpContext.GetAbsoluteUrlApi(baseUrl)}");
        string redirectUri = CallbackUrl;

        Logger.LogDebug($"redirectUri: {redirectUri}");
        // Only state is escaped; authority, scope and redirect_uri go in exactly as given.
        string authorizationUrl = $"{authority}?client_id={clientId}&redirect_uri={redirectUri}&response_type=code&scope={scope}&prompt=consent&access_type=offline";
        var state = CreateStateParameter(returnUrl, stateParameters);
        if (!state.IsNullOrEmpty())
            authorizationUrl += "&state=" + Uri.EscapeDataString(state);
        return authorizationUrl;
    }

    public string ApplicationReturnUrlDefault(ExternalTokenResponse model)
    {
        // Unprotect throws if the state was altered or made under another purpose. The indexers
        // throw if a required key is absent.
        var stateValues = StateProtector.Unprotect(model.State).Deserialize<Dictionary<string, string>>(true);
        var userId = stateValues["userId"];
        var returnUrl = stateValues["returnUrl"]; // application callback return url
        var provider = stateValues["provider"];
        // Adds a query with "?", so returnUrl should carry no query of its own. For example, "/cb"
        // with provider "g", userId "7" and tokenUser "x" gives
        // "/cb?fetchToken=true&provider=g&userId=7&tokenUser=x".
        string url = Uri.UnescapeDataString(returnUrl) + Uri.UnescapeDataString($"?fetchToken=true&provider={provider}&userId={userId}&tokenUser={model.TokenUserEmail}");
        return url;
    }
    protected virtual async Task<ExternalTokenResponse> GetAccessTokenDefault(string tokenEndpoint, string code, string state)
    {
        var now = DateTime.UtcNow;
        // Checks the state before any network call, so a bad state never reaches the token
        // endpoint.
        var stateValues = StateProtector.Unprotect(state).Deserialize<Dictionary<string, string>>(true);
        var userId = stateValues["userId"];
        var returnUrl = stateValues["returnUrl"]; // application callback return url
        var provider = stateValues["provider"];
        string redirectUri = CallbackUrl;
        code = code.IsNullOrEmpty() ? string.Empty : code;
        if (ClientId.IsNullOrEmpty())
            throw new Exception("ClientId is missing");
        Dictionary<string, string> content = new Dictionary<string, string>
            {
                { "code", code ?? string.Empty },
                { "client_id", ClientId },
                { "client_secret", ClientSecret },
                { "redirect_uri", redirectUri },
                { "grant_type", "authorization_code" }
            };
        var client = Factory.CreateClient("oauth");
        client.DefaultRequestHeaders.Add("Accept", "application/json");

        HttpResponseMessage tokenResponse = await client.PostAsync(tokenEndpoint, new FormUrlEncodedContent(content));
        // The body is read before the status check so that a failure message can include it.
        var body = await tokenResponse.Content.ReadAsStringAsync();
        if (!tokenResponse.IsSuccessStatusCode)
        {
            throw new Exception($"Failed to exchange authorization code for access token. ReasonPhrase: {tokenResponse.ReasonPhrase}, StatusCode: {tokenResponse.StatusCode}, Content: {body}");
        }
        var tokenData = body.Deserialize<ExternalTokenResponse>(true);
        // Kept so ApplicationReturnUrlDefault can later read userId, returnUrl and provider from
        // the token model.
        tokenData.State = state;
        tokenData.CreatedOn = now;
        // Counted from the time taken before the request, so expiry is slightly early. For
        // example, 12:00:00 plus ExpiresIn 3600 gives 13:00:00.
        tokenData.ExpireAt = now.AddSeconds(tokenData.ExpiresIn);
        tokenData.ClientId = ClientId;
        return tokenData;
    }
}
