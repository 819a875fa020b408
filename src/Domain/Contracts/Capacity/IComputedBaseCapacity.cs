/*
 * Holds the same capacity fields as IBaseCapacity, except that AvailableCapacity is read-only
 * here, so each implementer must compute or supply it itself.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.Capacity;
public interface IComputedBaseCapacity
{
    Guid? UnitOfMeasurementId { get; set; }
    decimal? TotalCapacity { get; set; }
    decimal? UsedCapacity { get; set; }
    decimal? AvailableCapacity { get; }
    bool? IsCapacityConfirmed { get; set; }
    bool? IsCapacityExceeded { get; set; }

    [Column(TypeName = "jsonb")]
    string? AdditionalCapacityMetrics { get; set; }
}
