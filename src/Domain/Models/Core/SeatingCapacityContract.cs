/*
 * Seat counts for a capacity record. Total, confirmed and available seats are required integers.
 * Composition, composite seats, reserved seats and the travel flag may be null.
 */
using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

public class SeatingCapacityContract : ContractBase, ISeatingCapacity
{
    public Guid? SeatCompositionId { get; set; }
    public int? TotalCompositeSeats { get; set; }
    public int TotalNumberOfSeats { get; set; }
    public int? ReservedSeats { get; set; }
    public int ConfirmedSeats { get; set; }
    public int AvailableSeats { get; set; }
    public bool? IsTravelSeat { get; set; }
}
