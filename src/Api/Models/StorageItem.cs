/*
 * Describes a stored file or folder, told apart by StorageItemType, with its location (path,
 * bucket, parent folder, URL), type, unsigned size and timestamps.
 */
namespace FenlaLin.Api.Models;

public class StorageItem
{
    public string? Id { get; set; }
    public string? Name { get; set; }
    public StorageItemType StorageItemType { get; set; }
    //File
    public string FileType { get; set; }
    public ulong Size { get; set; }
    public DateTime? CreatedDate { get; set; }
    public DateTime? LastModified { get; set; }
    public string? DirectoryPath { get; set; }
    public string? BucketName { get; set; }
    public string? FolderId { get; set; }
    public string? FolderName { get; set; }
    public string? Url { get; set; }
}
