/*
 * Declares a model class with only CourtesyTitleCommonBase's members.
 */
namespace FenlaLin.Domain.Entities.ClientManagement
{
    public class CourtesyTitleCommonModel : CourtesyTitleCommonBase
    {

    }
}
