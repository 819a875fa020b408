/*
 * Adds no members; it is a distinct short DTO type over the same base.
 */
namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class PassengerTransportDetailCommonShortDto : PassengerTransportDetailCommonBase
    {
    }
}
