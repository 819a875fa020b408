/*
 * Folder MIME types for cloud storage. GoogleCloudStorageFolder and OneDriveFolder share one
 * value, so matching on it cannot tell them apart.
 */
namespace FenlaLin.Common.Constants;

public static class ZennovikMimeTypes
{
    public const string GoogleDriveFolder = "application/vnd.google-apps.folder";
    public const string GoogleCloudStorageFolder = "application/x-directory";
    public const string OneDriveFolder = "application/x-directory";
}
