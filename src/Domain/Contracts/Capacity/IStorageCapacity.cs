/*
 * Adds a load-bearing limit and its own load-exceeded flag to base capacity, and keeps further
 * storage metrics as JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.Capacity;
public interface IStorageCapacity : IBaseCapacity
{
    Guid? StorageScaleBaseId { get; set; }
    decimal? LoadBearingCapacity { get; set; }
    bool? IsLoadCapacityExceeded { get; set; }

    [Column(TypeName = "jsonb")]
    string? AdditionalStorageMetrics { get; set; }
}
