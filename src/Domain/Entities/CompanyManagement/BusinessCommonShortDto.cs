/*
 * Adds no members, so a short DTO holds BusinessCommonBase's fields without nested references.
 */
namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class BusinessCommonShortDto : BusinessCommonBase
    {
    }
}
