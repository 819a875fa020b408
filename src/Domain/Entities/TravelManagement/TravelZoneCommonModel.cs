/*
 * Has exactly the members of TravelZoneCommonBase, as its own concrete type.
 */
namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class TravelZoneCommonModel : TravelZoneCommonBase
    {

    }
}
