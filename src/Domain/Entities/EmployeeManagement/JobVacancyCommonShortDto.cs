/*
 * Adds nothing to JobVacancyCommonBase, so it carries no related-entity short DTOs.
 */
namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    public class JobVacancyCommonShortDto : JobVacancyCommonBase
    {
    }
}
