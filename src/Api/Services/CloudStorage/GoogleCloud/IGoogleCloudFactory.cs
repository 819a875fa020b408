/*
 * Factory contract that asynchronously builds a Google Cloud StorageClient or a storage provider
 * from an owner and a JSON key string.
 */
using Google.Cloud.Storage.V1;

namespace FenlaLin.Api.Services.CloudStorage.GoogleCloud;

public interface IGoogleCloudFactory
{
    Task<StorageClient> CreateStorageClientAsync(string owner, string jsonKey);

    Task<IGoogleCloudStorageProvider> CreateGoogleStorageProvider(string owner, string jsonKey);
}
