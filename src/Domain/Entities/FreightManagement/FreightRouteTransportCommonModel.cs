/*
 * Concrete subclass that adds nothing, carrying exactly the base columns.
 */
namespace FenlaLin.Domain.Entities.FreightManagement;

public class FreightRouteTransportCommonModel : FreightRouteTransportCommonBase
{
}
