/*
 * Adds no members; carries exactly the fields of OverdraftCommonBase.
 */
namespace FenlaLin.Domain.Entities.AccountManagement
{
    public class OverdraftCommonShortDto : OverdraftCommonBase
    {
    }
}
