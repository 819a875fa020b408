/*
 * Adds no members, so its shape is exactly OverheadDistributionCommonBase.
 */
namespace FenlaLin.Domain.Entities.AccountManagement;

public class OverheadDistributionCommonShortDto : OverheadDistributionCommonBase
{
}
