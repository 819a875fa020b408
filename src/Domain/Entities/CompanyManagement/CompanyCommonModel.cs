/*
 * Adds nothing, so a model instance holds exactly CompanyCommonBase's columns.
 */
namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class CompanyCommonModel : CompanyCommonBase
    {
    }
}
