/*
 * Adds nothing to JobVacancyCommonBase and exposes only the base's members.
 */
namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    public class JobVacancyCommonModel : JobVacancyCommonBase
    {
    }
}
