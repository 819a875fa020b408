/*
 * Adds nothing; a concrete OverdraftCommonBase with no navigation properties.
 */
namespace FenlaLin.Domain.Entities.AccountManagement
{
    public class OverdraftCommonModel : OverdraftCommonBase
    {
    }
}
