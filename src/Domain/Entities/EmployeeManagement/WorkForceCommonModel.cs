/*
 * Adds nothing to WorkForceCommonBase and exposes only the base's members.
 */
namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    public class WorkForceCommonModel : WorkForceCommonBase
    {
    }
}
