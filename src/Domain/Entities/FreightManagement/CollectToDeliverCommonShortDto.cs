/*
 * Holds only CollectToDeliverCommonBase members, with no nested navigation objects.
 */
namespace FenlaLin.Domain.Entities.FreightManagement
{
    public class CollectToDeliverCommonShortDto : CollectToDeliverCommonBase
    {
    }
}
