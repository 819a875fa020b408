/*
 * Adds no members; it is a separate concrete TravelZoneCommonBase type.
 */
namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class TravelZoneCommonShortDto : TravelZoneCommonBase
    {

    }
}
