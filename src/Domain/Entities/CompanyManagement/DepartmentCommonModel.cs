/*
 * Adds nothing, so a model instance holds exactly DepartmentCommonBase's columns.
 */
namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class DepartmentCommonModel : DepartmentCommonBase
    {
    }
}
