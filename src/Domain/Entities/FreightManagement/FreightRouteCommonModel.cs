/*
 * Carries only FreightRouteCommonBase ids and fields, without FreightRouteCommonDto's navigation
 * objects.
 */
namespace FenlaLin.Domain.Entities.FreightManagement
{
    public class FreightRouteCommonModel : FreightRouteCommonBase
    {
    }
}
