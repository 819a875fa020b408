/*
 * Adds no members; it is a distinct model type over the passenger transport detail base.
 */
namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class PassengerTransportDetailCommonModel : PassengerTransportDetailCommonBase
    {
    }
}
