/*
 * Seat counts layered on the base capacity fields, with the seating arrangement kept as JSON text
 * in a jsonb column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.Capacity;

public interface ISeatingCapacity : IBaseCapacity
{
    Guid? SeatingScaleBaseId { get; set; }
    int? TotalSeats { get; set; }
    int? ReservedSeats { get; set; }
    int? AvailableSeats { get; set; }

    [Column(TypeName = "jsonb")]
    string? SeatingArrangement { get; set; }
}
