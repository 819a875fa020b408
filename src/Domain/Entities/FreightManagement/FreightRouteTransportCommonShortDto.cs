/*
 * Empty subclass; it carries every base column, not a reduced set.
 */
namespace FenlaLin.Domain.Entities.FreightManagement;

public class FreightRouteTransportCommonShortDto : FreightRouteTransportCommonBase
{
}
