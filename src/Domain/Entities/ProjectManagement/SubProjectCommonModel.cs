/*
 * Declares no members, so it holds only what SubProjectCommonBase defines.
 */
namespace FenlaLin.Domain.Entities.ProjectManagement;

public class SubProjectCommonModel : SubProjectCommonBase
{

}
