/*
 * Maps a StorageProvider value to the OAuth provider that serves it, building Google, Azure or
 * GitHub providers from the dependencies it was given. Each created provider is stored in a
 * dictionary keyed by the StorageProvider value, so later requests for the same value return that
 * same instance for the factory's lifetime. Because the cache key is the enum value, GoogleDrive
 * and GoogleCloudStorage each get their own GoogleOAuthProvider.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Net.Http;
using FenlaLin.Api.Services.OAuth.Azure;
using FenlaLin.Api.Services.OAuth.GitHub;
using FenlaLin.Api.Services.OAuth.Google;
using FenlaLin.Api.Services.OAuth.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services.OAuth;

public class OAuthProviderFactory : IOAuthProviderFactory
{
    private readonly IConfiguration _configuration;
    private readonly IHttpContextAccessor _httpContext;
    private readonly IHttpClientFactory _factory;

    readonly ILogger<OAuthProviderBase> _logger;
    private readonly IAppSettingProvider _appSetting;
    private readonly HttpClient _httpClient;
    /// <summary>
    /// Holds one provider per StorageProvider value. Entries are added on first request and never
    /// removed.
    /// </summary>
    readonly Dictionary<StorageProvider, IOAuthProvider> _cache;

    public OAuthProviderFactory(IConfiguration configuration, IHttpContextAccessor httpContext, IHttpClientFactory factory, ILogger<OAuthProviderBase> logger, IAppSettingProvider appSetting)
    {
        _configuration = configuration;
        _httpContext = httpContext;
        _factory = factory;
        _logger = logger;
        _appSetting = appSetting;
        _cache = new Dictionary<StorageProvider, IOAuthProvider>();
    }
    public IOAuthProvider Create(StorageProvider provider)
    {
        // Both Google storage kinds map to the Google provider. LocalFileSystem and any unlisted
        // value throw NotImplementedException.
        switch (provider)
        {
            case StorageProvider.GoogleDrive:
            case StorageProvider.GoogleCloudStorage:
                return CreateGoogleProvider(provider);
            case StorageProvider.OneDrive:
                return CreateAzureProvider(provider);
            case StorageProvider.GitHub:
                return CreateGitHubProvider(provider);
            case StorageProvider.LocalFileSystem:
            default:
                throw new System.NotImplementedException();
        }
    }
    IOAuthProvider CreateGoogleProvider(StorageProvider provider)
    {
        // A cache hit returns the stored instance, so the constructor runs once per key.
        if (_cache.ContainsKey(provider))
            return _cache[provider];
        var googleProvider = new GoogleOAuthProvider(_configuration, _httpContext, _factory, _logger, _appSetting);
        _cache[provider] = googleProvider;
        return googleProvider;
    }
    IOAuthProvider CreateAzureProvider(StorageProvider provider)
    {
        if (_cache.ContainsKey(provider))
            return _cache[provider];
        var azureProvider = new AzureOAuthProvider(_configuration, _httpContext, _factory, _logger, _appSetting);
        _cache[provider] = azureProvider;
        return azureProvider;
    }
    IOAuthProvider CreateGitHubProvider(StorageProvider provider)
    {
        // Same lookup-then-store pattern as the other helpers. A second GitHub request returns the
        // instance stored here.
        if (_cache.ContainsKey(provider))
            return _cache[provider];
        var gitHubProvider = new GitHubOAuthProvider(_configuration, _httpContext, _factory, _logger, _appSetting);
        _cache[provider] = gitHubProvider;
        return gitHubProvider;
    }
}
