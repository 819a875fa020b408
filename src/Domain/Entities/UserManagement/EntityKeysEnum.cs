namespace FenlaLin.Domain.Entities.UserManagement;

/// <summary>
/// Fixed entity keys of the group member and group role types, between GroupInvitation (10772)
/// and Team (10775).
/// </summary>
public enum EntityKeysEnum
{
    GroupMemberCommon = 10773,
    GroupRoleCommon = 10774,
}
