/*
 * Enums for storage permission grantee kinds, permission roles, and whether a storage item is a
 * file or a folder.
 */
namespace FenlaLin.Api.Models
{
	public enum StoragePermissionType
	{
		AnyOne, User, Group, Domain, AllAuthenticatedUsers
	}
	public enum StoragePermissionRole
	{
		Reader, Writer, FullControl, Owner, Organizer
	}

	public enum StorageItemType { File, Folder }
}
