namespace FenlaLin.Domain.Entities.TravelManagement;

/// <summary>
/// Represents a passenger's travel route entity in its short DTO form.
/// </summary>
public class PassengerRouteCommonShortDto : PassengerRouteCommonBase
{
}
