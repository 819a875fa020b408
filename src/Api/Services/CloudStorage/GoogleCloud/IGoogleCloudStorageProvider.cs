/*
 * Adds Google Cloud bucket handling to the storage provider contracts: sync and async bucket
 * lookup by name, and bucket creation under a project with optional location, storage class and
 * access list.
 */
using Google.Apis.Storage.v1.Data;
using FenlaLin.Api.Services.Notification;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services.CloudStorage.GoogleCloud;

public interface IGoogleCloudStorageProvider : ICloudStorageProvider, IStorageProvider
{
    Bucket GetBucket(string bucketName);
    Task<Bucket> GetBucketAsync(string bucketName);
    Task<Bucket> CreateBucketAsync(string id, string projectId, string bucketName, string? location = null, string? storageClass = null, IStoragePermission? accessControlList = null);
}
