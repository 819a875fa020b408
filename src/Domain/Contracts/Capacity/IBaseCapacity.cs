/*
 * Shared capacity fields: a unit reference, total, used and available amounts, confirmation and
 * exceeded flags, and extra metrics kept as JSON text.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.Capacity;
public interface IBaseCapacity
{
    Guid? UnitOfMeasurementId { get; set; }
    decimal? TotalCapacity { get; set; }
    decimal? UsedCapacity { get; set; }
    decimal? AvailableCapacity { get; set; }
    bool? IsCapacityConfirmed { get; set; }
    bool? IsCapacityExceeded { get; set; }

    [Column(TypeName = "jsonb")]
    string? AdditionalCapacityMetrics { get; set; }
}
