/*
 * Gives storage access through an Octokit GitHubClient that is kept authorized with a bearer token
 * renewed from a refresh token. Client id and secret come from configuration, and the first
 * refresh token comes from the TokenHeaderModel handed to the base class. RefreshTokenIfExpired
 * keeps the current token in _token and replaces it only when there is none or it has expired.
 */
using Microsoft.Extensions.Configuration;
using Octokit;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using FenlaLin.Api.Models;
using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Services.OAuth.GitHub;

public class GitHubStorageProvider : StorageProviderBase
{
    GitHubClient _client;

    GitToken _token;

    public GitHubStorageProvider(TokenHeaderModel model, IConfiguration configuration) : base(model, configuration)
    {
    }
    /// <summary>
    /// The client is made lazily on first access, and that one instance is reused, so credentials
    /// set on it apply to every later call.
    /// </summary>
    public GitHubClient Client
    {
        get
        {
            if (_client == null)
                _client = new GitHubClient(new ProductHeaderValue("Zennovik App"));
            return _client;
        }
    }

    protected override void SetConfigurations()
    {
        this.ClientId = Configuration["GITHUB_OAUTH_CLIENT_ID"];
        this.ClientSecret = Configuration["GITHUB_OAUTH_SECRET"];
    }

    protected override async Task RefreshTokenIfExpired()
    {
        // A token is requested on the first call and again once ExpireAt has passed. In between,
        // the cached token and client credentials are reused.
        if ((_token == null)
            || _token.ExpireAt < DateTime.UtcNow)
        {
            var now = DateTime.UtcNow;
            // The first renewal uses the refresh token from the request header. Later renewals use
            // the refresh token returned with the previous token.
            var expiredTokenRequest = new OauthTokenRenewalRequest(this.ClientId, this.ClientSecret, _token?.RefreshToken ?? this.Header.RefreshToken);
            var newToken = await this.Client.Oauth.CreateAccessTokenFromRenewalToken(expiredTokenRequest);
            _token = newToken.CopyProperties<GitToken>();
            _token.CreatedOn = now;
            // The expiry is counted from the time taken before the request. For example, with
            // ExpiresIn 28800, ExpireAt is now plus eight hours.
            _token.ExpireAt = now.AddSeconds(_token.ExpiresIn);
            this.Client.Credentials = new Credentials(_token.AccessToken, AuthenticationType.Bearer);
        }
    }
    public override Task<StorageItem> CheckIfFolderExists(string folderName, string folderId = null, string bucketName = null, bool createFolderIfNotExists = true)
    {
        return base.CheckIfFolderExists(folderName, folderId, bucketName, createFolderIfNotExists);
    }

    protected override void CreateService()
    {

    }

    protected override Task RefreshAccessTokenAsync()
    {
        throw new NotImplementedException();
    }
}
