/*
 * A sharing request: principals per access level, optional password and expiry, type, role,
 * invitation flag and target users.
 */
namespace FenlaLin.Api.Models;

public class StoragePermissionModel
{
    public string? Reader { get; set; }
    public string? Writer { get; set; }
    public string? FullControl { get; set; }
    public string? Owner { get; set; }
    public string? Password { get; set; }
    public DateTime? ExpirationDateTime { get; set; }
    public StoragePermissionType Type { get; set; }
    public StoragePermissionRole Role { get; set; }
    public bool SendInvitation { get; set; }
    /// <summary>
    /// Starts as an empty list, so users can be added without a null check.
    /// </summary>
    public List<string> Users { get; set; } = new List<string>();
}
