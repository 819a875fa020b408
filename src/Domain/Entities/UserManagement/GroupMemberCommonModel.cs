/*
 * Concrete group-member model that declares no members, so it carries exactly what
 * GroupMemberCommonBase defines.
 */
namespace FenlaLin.Domain.Entities.UserManagement;

public class GroupMemberCommonModel : GroupMemberCommonBase
{
}
