using System;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Interfaces
{
    
    /// <summary>
    /// Where a stored item lives: the provider, bucket, owner and project that together locate it.
    /// </summary>
    public interface IStorage
    {
        string StorageItemId { get; set; }
        string BucketName { get; set; }
        string StorageOwner { get; set; }
        StorageProvider StorageProvider { get; set; }
        string StorageProjectId { get; set; }        
    }

    /// <summary>
    /// A stored file, combining its location with its access control list.
    /// </summary>
    public interface IStorageFile : IStorage, IStoragePermission
    {
        string? StorageFolderId { get; set; }
        // Folder is an organizational concept in cloud storage, not a physical entity. It is used to organize files.
        Guid? FolderId { get; set; }

        string? FolderPath { get; set; }

        string Url { get; set; }

        string MimeType { get; set; }
    }

    /// <summary>
    /// Placement and storage class, the values that decide what storage costs.
    /// </summary>
    public interface IStorageFinancial
    { 
        string StorageLocation { get; set; }

        string StorageClass { get; set; }
    }
    /// <summary>
    /// Access control list kept as one string; how it is encoded is left to the provider code.
    /// </summary>
    public interface IStoragePermission
    {
        string AccessControlList { get; set; }
    }
}
