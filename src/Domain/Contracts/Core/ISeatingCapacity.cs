/*
 * Seat counts kept apart from Capacity.ISeatingCapacity: composite, total, reserved, confirmed and
 * available seats, plus a travel-seat flag.
 */
namespace FenlaLin.Domain.Contracts.Core;
public interface ISeatingCapacity
{
    Guid? SeatCompositionId { get; set; }
    int? TotalCompositeSeats { get; set; }
    int TotalNumberOfSeats { get; set; }
    int? ReservedSeats { get; set; }
    int ConfirmedSeats { get; set; }
    int AvailableSeats { get; set; }
    bool? IsTravelSeat { get; set; }
}
