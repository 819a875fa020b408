/*
 * Adds no members, so a short DTO carries DepartmentCommonBase's columns without nested
 * references.
 */
namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class DepartmentCommonShortDto : DepartmentCommonBase
    {
    }
}
