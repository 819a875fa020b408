/*
 * Adds no members, so the short shape is just DistributorCommonBase.
 */
namespace FenlaLin.Domain.Entities.SupplyChainManagement;

#region ShortDto
public class DistributorCommonShortDto : DistributorCommonBase
{
}
#endregion
