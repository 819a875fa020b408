using System.Collections.Generic;
using System.Threading.Tasks;
using FenlaLin.Api.Models;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services.CloudStorage
{
    /// <summary>
    /// Interface for cloud storage providers (Google Drive, OneDrive, etc.)
    /// </summary>
    public interface ICloudStorageProvider : IStorageProvider
    {
        /// <summary>
        /// Upload a file to cloud storage
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="fileStream">The file stream to upload</param>
        /// <param name="contentType">The content type of the file</param>
        /// <returns>The URL or identifier of the uploaded file</returns>
        StorageItem UploadFile(string bucketName, string filePath, Stream fileStream, string? contentType = null, IStoragePermission? accessControlList = null);

        /// <summary>
        /// Upload a file to cloud storage asynchronously
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="fileStream">The file stream to upload</param>
        /// <param name="contentType">The content type of the file</param>
        /// <returns>The URL or identifier of the uploaded file</returns>
        Task<StorageItem> UploadFileAsync(string bucketName, string filePath, Stream fileStream, string? contentType = null, IStoragePermission? accessControlList = null);

        /// <summary>
        /// Download a file from cloud storage
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="destinationPath">The local destination path</param>
        void DownloadFile(string bucketName, string filePath, string destinationPath);

        /// <summary>
        /// Download a file from cloud storage asynchronously
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="destinationPath">The local destination path</param>
        Task DownloadFileAsync(string bucketName, string filePath, string destinationPath);

        /// <summary>
        /// Delete a file from cloud storage
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        void DeleteFile(string bucketName, string filePath);

        /// <summary>
        /// Delete a file from cloud storage asynchronously
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        Task DeleteFileAsync(string bucketName, string filePath);

        /// <summary>
        /// Check if a file exists in cloud storage
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <returns>True if the file exists</returns>
        bool FileExists(string bucketName, string filePath);

        /// <summary>
        /// Check if a file exists in cloud storage asynchronously
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <returns>True if the file exists</returns>
        Task<bool> FileExistsAsync(string bucketName, string filePath);

        /// <summary>
        /// List files in a directory
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="directoryPath">The directory path</param>
        /// <returns>List of file paths</returns>
        List<string> ListFiles(string bucketName, string directoryPath);

        /// <summary>
        /// List files in a directory asynchronously
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="directoryPath">The directory path</param>
        /// <returns>List of storage items</returns>
        Task<List<StorageItem>> ListFilesAsync(string bucketName, string directoryPath);

        /// <summary>
        /// Create a directory/folder in storage
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="directoryPath">The directory path to create</param>
        void CreateDirectory(string bucketName, string directoryPath);

        /// <summary>
        /// Create a directory/folder in storage asynchronously
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="directoryPath">The directory path to create</param>
        Task CreateDirectoryAsync(string bucketName, string directoryPath);

        /// <summary>
        /// Copy a file within storage
        /// </summary>
        /// <param name="sourceBucketName">The source bucket name</param>
        /// <param name="sourceFilePath">The source file path</param>
        /// <param name="destinationBucketName">The destination bucket name</param>
        /// <param name="destinationFilePath">The destination file path</param>
        void CopyFile(string sourceBucketName, string sourceFilePath, string destinationBucketName, string destinationFilePath);

        /// <summary>
        /// Copy a file within storage asynchronously
        /// </summary>
        /// <param name="sourceBucketName">The source bucket name</param>
        /// <param name="sourceFilePath">The source file path</param>
        /// <param name="destinationBucketName">The destination bucket name</param>
        /// <param name="destinationFilePath">The destination file path</param>
        Task CopyFileAsync(string sourceBucketName, string sourceFilePath, string destinationBucketName, string destinationFilePath);

        /// <summary>
        /// Move a file within storage
        /// </summary>
        /// <param name="sourceBucketName">The source bucket name</param>
        /// <param name="sourceFilePath">The source file path</param>
        /// <param name="destinationBucketName">The destination bucket name</param>
        /// <param name="destinationFilePath">The destination file path</param>
        void MoveFile(string sourceBucketName, string sourceFilePath, string destinationBucketName, string destinationFilePath);

        /// <summary>
        /// Move a file within storage asynchronously
        /// </summary>
        /// <param name="sourceBucketName">The source bucket name</param>
        /// <param name="sourceFilePath">The source file path</param>
        /// <param name="destinationBucketName">The destination bucket name</param>
        /// <param name="destinationFilePath">The destination file path</param>
        Task MoveFileAsync(string sourceBucketName, string sourceFilePath, string destinationBucketName, string destinationFilePath);

        /// <summary>
        /// Get file metadata
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <returns>File metadata dictionary</returns>
        IDictionary<string, string> GetFileMetadata(string bucketName, string filePath);

        /// <summary>
        /// Get file metadata asynchronously
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <returns>File metadata dictionary</returns>
        Task<IDictionary<string, string>> GetFileMetadataAsync(string bucketName, string filePath);

        /// <summary>
        /// Set file metadata
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="metadata">The metadata to set</param>
        void SetFileMetadata(string bucketName, string filePath, IDictionary<string, string> metadata);

        /// <summary>
        /// Set file metadata asynchronously
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="metadata">The metadata to set</param>
        Task SetFileMetadataAsync(string bucketName, string filePath, IDictionary<string, string> metadata);

        /// <summary>
        /// Generate signed URL for file access
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="expirationTime">URL expiration time</param>
        /// <returns>Signed URL</returns>
        string GenerateSignedUrl(string bucketName, string filePath, TimeSpan expirationTime);

        /// <summary>
        /// Generate signed URL for file access asynchronously
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="expirationTime">URL expiration time</param>
        /// <returns>Signed URL</returns>
        Task<string> GenerateSignedUrlAsync(string bucketName, string filePath, TimeSpan expirationTime);

        /// <summary>
        /// Upload a file using streaming (memory efficient for large files)
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="fileStream">The file stream to upload</param>
        /// <param name="resumeOffset">Optional offset to resume from (for resumable uploads)</param>
        /// <returns>Task representing the async operation</returns>
        Task StreamUploadFileAsync(string bucketName, string filePath, Stream fileStream, long resumeOffset = 0);

        /// <summary>
        /// Download a file using streaming (memory efficient for large files)
        /// </summary>
        /// <param name="bucketName">The bucket or container name</param>
        /// <param name="filePath">The file path/key in storage</param>
        /// <param name="startOffset">Optional start offset (for range downloads)</param>
        /// <param name="endOffset">Optional end offset (for range downloads)</param>
        /// <returns>Stream containing the file data</returns>
        Task<Stream> StreamDownloadFileAsync(string bucketName, string filePath, long startOffset = 0, long? endOffset = null);
    }
}
