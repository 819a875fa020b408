/*
 * A generic capacity reading: total, used and available amounts, a current value, confirmation and
 * exceeded flags, a subcategory key, and other measurements as JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.Core;
public interface ICapacityMeasurement
{
    decimal? TotalCapacity { get; set; }
    decimal? UsedCapacity { get; set; }
    decimal? AvailableCapacity { get; set; }
    decimal? CurrentValue { get; set; }
    bool? IsCapacityConfirmed { get; set; }
    bool? IsCapacityExceeded { get; set; }
    long? SubcategoryId { get; set; }

    [Column(TypeName = "jsonb")]
    string? OtherMeasurements { get; set; }
}
