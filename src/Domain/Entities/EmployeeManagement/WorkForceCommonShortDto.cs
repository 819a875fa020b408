/*
 * Adds nothing to WorkForceCommonBase, so it carries no related-entity short DTOs.
 */
namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    public class WorkForceCommonShortDto : WorkForceCommonBase
    {
    }
}
