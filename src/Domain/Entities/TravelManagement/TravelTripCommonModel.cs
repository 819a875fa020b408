/*
 * Has exactly the members of TravelTripCommonBase, as its own concrete type.
 */
namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class TravelTripCommonModel : TravelTripCommonBase
    {

    }
}
