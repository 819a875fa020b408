/*
 * Builds Cloud Storage clients from a service-account JSON key and keeps one per owner for as long
 * as this factory instance lives. On a cache miss, CreateStorageClientAsync parses the key into a
 * credential, creates the client and stores it, so later calls for that owner reuse it.
 */
using Google.Apis.Auth.OAuth2;
using Google.Cloud.Storage.V1;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using FenlaLin.Common.Constants.Extensions;

namespace FenlaLin.Api.Services.CloudStorage.GoogleCloud;

public class GoogleCloudFactory : IGoogleCloudFactory
{
    private readonly Microsoft.Extensions.Configuration.IConfiguration _configuration;
    /// <summary>
    /// Keyed only by owner, so once an owner has an entry, a later call returns it without parsing
    /// the jsonKey passed with it.
    /// </summary>
    private readonly Dictionary<string, StorageClient> _clientCache = new();

    public GoogleCloudFactory(Microsoft.Extensions.Configuration.IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public async Task<StorageClient> CreateStorageClientAsync(string owner, string jsonKey)
    {
        // Check if client already exists in cache
        if (!_clientCache.TryGetValue(owner, out StorageClient client))
        {
            // Load company-specific credentials
            var credential = await LoadCompanyCredentialsAsync(jsonKey);
            client = StorageClient.Create(credential);
            // Store in cache
            _clientCache[owner] = client;
        }
        return client;
    }

    private Task<GoogleCredential> LoadCompanyCredentialsAsync(string jsonString)
    {
        // The JSON is parsed synchronously and wrapped in a completed task.
        return Task.FromResult(GoogleCredential.FromJson(jsonString));
    }
}
