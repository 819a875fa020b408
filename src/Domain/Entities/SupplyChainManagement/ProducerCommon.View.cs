/*
 * Adds no members, so the list shape is just ProducerCommonBase.
 */
namespace FenlaLin.Domain.Entities.SupplyChainManagement;

#region ListDto
public class ProducerCommonModel : ProducerCommonBase
{
}
#endregion
