/*
 * Converts objects from Google Cloud Storage, Google Drive and Microsoft Graph drive items into
 * the shared StorageItem model. It also turns a permission's AccessControlList JSON into each
 * provider's ACL request types. The three ACL methods share one flow. A null or empty JSON string
 * gives an empty result; otherwise the JSON is deserialized into StoragePermissionModel entries,
 * and each entry's Type and Role is mapped through per-provider dictionaries. ToOneDriveACL splits
 * the entries by type into sharing-link requests and invite requests, so its list mixes two body
 * types.
 */
#region using directives

using Google.Apis.Drive.v3;
using Google.Apis.Storage.v1;
using global::Microsoft.Graph;
using global::Microsoft.Graph.Drives.Item.Items.Item.CreateLink;
using global::Microsoft.Graph.Drives.Item.Items.Item.Invite;
using global::Microsoft.Graph.Models;

using System;
using System.Collections.Generic;
using System.Linq;

using FenlaLin.Api.Models;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Interfaces;

#endregion

namespace FenlaLin.Api.Extensions;

public static class CloudStorageExtensions
{
    /// <summary>
    /// Cloud Storage names are flat paths, so a name with a slash is split. For example,
    /// "docs/q1/a.pdf" gives Name "a.pdf" and FolderName "docs/q1", while Id keeps the full name.
    /// GetDirectoryName returns backslashes on Windows. A missing size becomes 0, and missing
    /// timestamps stay null.
    /// </summary>
    public static StorageItem ToStorageItem(this Google.Apis.Storage.v1.Data.Object obj)
    {
        var item = new StorageItem
        {
            Id = obj.Name,
            Name = obj.Name.Contains('/') ? System.IO.Path.GetFileName(obj.Name) : obj.Name,
            FileType = obj.ContentType ?? "Unknown",
            Size = obj.Size ?? 0ul,
            CreatedDate = obj.TimeCreatedDateTimeOffset?.UtcDateTime,
            LastModified = obj.UpdatedDateTimeOffset?.UtcDateTime,
            DirectoryPath = obj.SelfLink,
            BucketName = obj.Bucket,
            FolderName = obj.Name.Contains('/') ? System.IO.Path.GetDirectoryName(obj.Name) : null,
            StorageItemType = (obj.ContentType == "application/x-directory") ? StorageItemType.Folder : StorageItemType.File,
            Url = obj.MediaLink
        };

        return item;
    }
    public static string ToGoogleTranslationPath(this StorageItem item, string bucketName)
    {
        var path = string.Empty;
        if (!string.IsNullOrEmpty(item.FolderName))
            path = item.FolderName.EndsWith('/') ? item.FolderName : item.FolderName + '/';
        return $"gs://{bucketName}/{path}{item.Name}";
    }

    /// <summary>
    /// Maps each Drive file in order through the Drive overload below.
    /// </summary>
    public static List<StorageItem> ToStorageItems(this IList<Google.Apis.Drive.v3.Data.File> files)
        => files.Select(s => s.ToStorageItem()).ToList();

    /// <summary>
    /// Folders are recognized only by the Google Drive folder MIME type. Unlike the Cloud Storage
    /// mapping, missing created or modified times become the current UTC time instead of null.
    /// </summary>
    public static StorageItem ToStorageItem(this Google.Apis.Drive.v3.Data.File file)
    {
        var item = new StorageItem
        {
            Id = file.Id,
            Name = file.Name,
            FileType = file.MimeType ?? "Unknown",
            Size = (ulong)(file.Size ?? 0),
            StorageItemType = (file.MimeType == "application/vnd.google-apps.folder") ? StorageItemType.Folder : StorageItemType.File,
            CreatedDate = file.CreatedTimeDateTimeOffset == null ? DateTime.UtcNow : file.CreatedTimeDateTimeOffset.Value.UtcDateTime,
            LastModified = file.ModifiedTimeDateTimeOffset == null ? DateTime.UtcNow : file.ModifiedTimeDateTimeOffset.Value.UtcDateTime,
            Url = file.WebViewLink,

        };

        return item;
    }

    /// <summary>
    /// A Folder facet takes precedence and sets the directory MIME type. Otherwise the File facet
    /// supplies the MIME type, and an item with neither facet gets "Unknown". Missing timestamps
    /// default to the current UTC time.
    /// </summary>
    public static StorageItem ToStorageItem(this DriveItem file)
    {
        var item = new StorageItem
        {
            Id = file.Id,
            Name = file.Name,
            FileType = file.Folder != null ? "application/x-directory" : file.File != null ? file.File.MimeType : "Unknown",
            Size = (ulong)(file.Size ?? 0),
            StorageItemType = file.Folder != null ? StorageItemType.Folder : StorageItemType.File,
            CreatedDate = file.CreatedDateTime == null ? DateTime.UtcNow : file.CreatedDateTime.Value.UtcDateTime,
            LastModified = file.LastModifiedDateTime == null ? DateTime.UtcNow : file.LastModifiedDateTime.Value.UtcDateTime,
            Url = file.WebUrl
        };

        return item;
    }

    #region Access Control List Extensions

    public static Google.Apis.Storage.v1.Data.ObjectAccessControls ToGoogleCloudStorageAcl(this IStoragePermission permission)
    {
        var typeMap = new Dictionary<StoragePermissionType, string>
        {
            { StoragePermissionType.AnyOne, "allUsers" },
            { StoragePermissionType.AllAuthenticatedUsers, "allAuthenticatedUsers" }
        };

        var typeMap2 = new Dictionary<StoragePermissionType, string>
        {
            { StoragePermissionType.AnyOne, "allUsers" },
            { StoragePermissionType.User, "user" },
            { StoragePermissionType.Group, "group" },
            { StoragePermissionType.Domain, "domain" },
            { StoragePermissionType.AllAuthenticatedUsers, "allAuthenticatedUsers" }
        };

        var roleMap = new Dictionary<StoragePermissionRole, string>
        {
            { StoragePermissionRole.Reader, "READER" },
            { StoragePermissionRole.Writer, "OWNER" },
            { StoragePermissionRole.FullControl, "OWNER" },
            { StoragePermissionRole.Owner, "OWNER" }
        };

        // Items starts as an empty list, so callers get an iterable collection even when there is
        // no ACL JSON.
        var result = new Google.Apis.Storage.v1.Data.ObjectAccessControls() { Items = new List<Google.Apis.Storage.v1.Data.ObjectAccessControl>() };
        if (string.IsNullOrEmpty(permission.AccessControlList)) return result;

        var items = permission.AccessControlList.Deserialize<List<StoragePermissionModel>>();

        foreach (var item in items)
        {
            try
            {
                // The entity comes from typeMap2 and the role from roleMap. A Type or Role with no
                // dictionary entry throws KeyNotFoundException, which the empty catch absorbs, so
                // only that entry is left out and the loop goes on.
                var result_item = new Google.Apis.Storage.v1.Data.ObjectAccessControl
                {
                    Entity = typeMap2[item.Type],
                    Role = roleMap[item.Role]
                };
                // Users are appended after a dash and joined by commas. A User entry with users
                // "u1" and "u2" gives the entity "user-u1,u2".
                if (item.Users != null && item.Users.Count > 0)
                    result_item.Entity = result_item.Entity + '-' + string.Join(',', item.Users);

                result.Items.Add(result_item);
            }
            catch (Exception)
            {

            }
        }

        return result;
    }

    /// <summary>
    /// This loop has no try/catch, so an entry whose Type or Role is missing from these maps, such
    /// as AllAuthenticatedUsers, throws KeyNotFoundException out of the method.
    /// </summary>
    public static List<Google.Apis.Drive.v3.Data.Permission> ToGoogleDriveAcl(this IStoragePermission permission)
    {
        var typeMap = new Dictionary<StoragePermissionType, string>
        {
            { StoragePermissionType.AnyOne, "anyone" },
            { StoragePermissionType.User, "user" },
            { StoragePermissionType.Group, "group" },
            { StoragePermissionType.Domain, "domain" }
        };

        var roleMap = new Dictionary<StoragePermissionRole, string>
        {
            { StoragePermissionRole.Reader, "reader" },
            { StoragePermissionRole.Writer, "writer" },
            { StoragePermissionRole.FullControl, "owner" },
            { StoragePermissionRole.Owner, "owner" },
            { StoragePermissionRole.Organizer, "organizer" }
        };

        var result = new List<Google.Apis.Drive.v3.Data.Permission>();
        if (string.IsNullOrEmpty(permission.AccessControlList)) return result;

        var items = permission.AccessControlList.Deserialize<List<StoragePermissionModel>>();

        foreach (var item in items)
        {
            // All users are joined into one comma-separated EmailAddress. When the entry has no
            // users, EmailAddress is null.
            result.Add(new Google.Apis.Drive.v3.Data.Permission
                       {
                           Type = typeMap[item.Type],
                           Role = roleMap[item.Role],
                           EmailAddress = (item.Users != null && item.Users.Count > 0) ? string.Join(',', (item.Users)) : null,
                       });
        }

        return result;
    }

    /// <summary>
    /// Builds a Graph invite body that requires sign-in and carries the single given role.
    /// Recipients are added only for User entries that have users, so other types yield an empty
    /// recipient list.
    /// </summary>
    public static InvitePostRequestBody ToOneDriveSpecificUserACL(this StoragePermissionModel item, string type, string role, List<string> users)
    {
        var result = new InvitePostRequestBody
        {
            Recipients = new List<DriveRecipient>(),
            RequireSignIn = true,
            SendInvitation = item.SendInvitation
        };

        result.Roles = [role];
        result.Password = item.Password;
        // ExpirationDateTime is formatted through ToIsoFormat when set and stays null otherwise.
        result.ExpirationDateTime = item.ExpirationDateTime?.ToIsoFormat();

        if (item.Type == StoragePermissionType.User && item.Users?.Count > 0)
        {
            item.Users.ForEach(a => result.Recipients.Add(new DriveRecipient { Email = a }));
        }

        return result;
    }

    /// <summary>
    /// The link request gets only its Type, which is the role string from ToOneDriveACL's roleMap:
    /// "view" or "edit".
    /// </summary>
    public static CreateLinkPostRequestBody ToOneDriveSharedLink(this StoragePermissionModel item, string type, string role)
    {
        var result = new CreateLinkPostRequestBody
        {
            Type = role
        };


        return result;
    }


    public static List<object> ToOneDriveACL(this IStoragePermission permission)
    {
        var typeMap = new Dictionary<StoragePermissionType, string>
        {
            { StoragePermissionType.AnyOne, "anonymous" },
            { StoragePermissionType.User, "users" },
            { StoragePermissionType.Group, "organization" },
            { StoragePermissionType.Domain, "domain" }
        };

        var roleMap = new Dictionary<StoragePermissionRole, string>
        {
            { StoragePermissionRole.Reader, "view" },
            { StoragePermissionRole.Writer, "edit" },
            { StoragePermissionRole.FullControl, "edit" },
            { StoragePermissionRole.Owner, "edit" },
            { StoragePermissionRole.Organizer, "edit" }
        };

        var roleMap2 = new Dictionary<StoragePermissionRole, string>
        {
            { StoragePermissionRole.Reader, "read" },
            { StoragePermissionRole.Writer, "write" },
            { StoragePermissionRole.FullControl, "write" },
            { StoragePermissionRole.Owner, "edit" },
            { StoragePermissionRole.Organizer, "edit" }
        };

        var result = new List<object>();
        if (string.IsNullOrEmpty(permission.AccessControlList)) return result;

        var items = permission.AccessControlList.Deserialize<List<StoragePermissionModel>>();

        foreach (var item in items)
        {
            object result_item;
            // AnyOne entries become sharing links that take their role from roleMap, while all
            // other types become invites that take it from roleMap2. For example, AnyOne with
            // Reader gives a link of Type "view", and User with Writer gives an invite with Roles
            // ["write"]. An unmapped Type throws KeyNotFoundException.
            if (item.Type != StoragePermissionType.AnyOne)
            {
                result_item = item.ToOneDriveSpecificUserACL(typeMap[item.Type],
                                                             roleMap2[item.Role],
                                                             item.Users);
            }
            else
            {
                result_item = item.ToOneDriveSharedLink(typeMap[item.Type], roleMap[item.Role]);
            }

            // The list holds both InvitePostRequestBody and CreateLinkPostRequestBody objects, so
            // consumers must check each element's runtime type.
            result.Add(result_item);
        }

        return result;
    }

    #endregion
}
