/*
 * Storage backends for files; LocalFileSystem is zero, so it is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum StorageProvider
{
    LocalFileSystem = 0,
    GoogleDrive = 1,
    OneDrive = 2,
    GoogleCloudStorage = 3,
    GitHub = 4,
    MelvolinGoogleCloudStorage = 5,
}
