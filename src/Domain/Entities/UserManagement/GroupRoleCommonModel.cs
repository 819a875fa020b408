/*
 * Concrete group-role model that declares no members beyond GroupRoleCommonBase.
 */
namespace FenlaLin.Domain.Entities.UserManagement;

public class GroupRoleCommonModel : GroupRoleCommonBase
{
}
