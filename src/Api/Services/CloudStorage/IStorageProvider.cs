/*
 * Provider-neutral storage contract. Each implementation reports which StorageProvider it is,
 * whether it can issue signed URLs, and its owner, if any. It then offers async upload, listing,
 * folder lookup, download, deletion, object lookup and permission management. Most methods take an
 * optional bucketName, so one contract can cover stores that use buckets and stores that do not.
 */
using FenlaLin.Api.Models;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services.CloudStorage;

public interface IStorageProvider
{
    StorageProvider Provider { get; }
    bool HasSignedUrlCapability { get; }
    string? StorageOwner { get; }

    Task<StorageItem> UploadFileAsync(string id, string fileName, Stream fileStream,
        string? folderId = null, string? folderName = null, string? bucketName = null, string? contentType = null,
        IStoragePermission? accessControlList = null);

    Task<List<StorageItem>> ListStorageItems(string? bucketName = null, string? folderId = null);

    /// <summary>
    /// createFolderIfNotExists defaults to true, so a call with only a folder name also asks for
    /// the folder to be created when it is missing.
    /// </summary>
    Task<StorageItem?> CheckIfFolderExists(string folderName, string? folderId = null, string? bucketName = null, bool createFolderIfNotExists = true);

    Task<StorageItem?> DownloadAsync(string id, string destinationPath, string? bucketName = null);

    Task<bool> DeleteFileAsync(string fileId, string? bucketName = null);


    Task<string> AddPermissions(string objectId, string bucketName, IStoragePermission permission);

    Task<string> UpdatePermissions(string objectId, string permissionId, string bucketName, IStoragePermission permission);

    Task<List<StoragePermissionModel>> GetPermissions(string objectId, string bucketName);

    Task<string> DeletePermissions(string objectId, string permissionId, string bucketName);

    /// <summary>
    /// The HTTP method is optional; when it is omitted, the kind of access the URL grants is left
    /// to the implementation.
    /// </summary>
    Task<string> SignedUrl(string objectName, string bucketName, TimeSpan duration, HttpMethod? method = null);
    
    Task<StorageItem> GetObjectAsync(string objectName, string? bucketName = null);
    
    Task<List<StorageItem>> ListObjectsAsync(string? preFix = null, string? bucketName = null);

    Task DeleteFolderAsync(string folderName, string? bucketName = null);
}
