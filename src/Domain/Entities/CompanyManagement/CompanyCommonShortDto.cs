/*
 * Adds no members, so a short DTO carries CompanyCommonBase's columns without nested references.
 */
namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class CompanyCommonShortDto : CompanyCommonBase
    {
    }
}
