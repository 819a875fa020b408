/*
 * Adds no members; it is a separate concrete TravelTripCommonBase type.
 */
namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class TravelTripCommonShortDto : TravelTripCommonBase
    {

    }
}
