/*
 * Adds nothing to SubProjectCommonBase, so its members are exactly the base's.
 */
namespace FenlaLin.Domain.Entities.ProjectManagement;

public class SubProjectCommonShortDto : SubProjectCommonBase
{

}
