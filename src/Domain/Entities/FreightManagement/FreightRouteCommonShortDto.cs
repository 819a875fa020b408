/*
 * Nested by the Dtos as FreightRoute or ParentFreightRoute; having no navigations, nesting stops
 * there.
 */
namespace FenlaLin.Domain.Entities.FreightManagement
{
    public class FreightRouteCommonShortDto : FreightRouteCommonBase
    {
    }
}
