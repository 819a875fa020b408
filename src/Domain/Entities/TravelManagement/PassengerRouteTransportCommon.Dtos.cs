/*
 * Declares two empty classes that inherit every member of PassengerRouteTransportCommonBase
 * unchanged, one as a short DTO shape and one as a model shape.
 */
#region Using Directives

using DomainEntitiesTravelManagement = FenlaLin.Domain.Entities.TravelManagement;



#endregion

namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class PassengerRouteTransportCommonShortDto : PassengerRouteTransportCommonBase
    {
    }


    public class PassengerRouteTransportCommonModel : PassengerRouteTransportCommonBase
    {
    }
}
