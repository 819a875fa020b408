/*
 * Adds nothing, so an instance holds exactly BusinessCommonBase's members.
 */
namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class BusinessCommonModel : BusinessCommonBase
    {
    }
}
