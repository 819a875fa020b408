using CategoryManagement = FenlaLin.Domain.Entities.CategoryManagement;
using Model = FenlaLin.Domain.Models;
using StateManagement = FenlaLin.Domain.Entities.StateManagement;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.TravelManagement;

/// <summary>
/// Represents the Passenger Route entity with all necessary DTO-specific details.
/// </summary>
public class PassengerRouteCommonModel : PassengerRouteCommonBase
{
    // All necessary properties are inherited from PassengerRouteCommonBase
}
