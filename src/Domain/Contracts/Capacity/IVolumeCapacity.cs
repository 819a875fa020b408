/*
 * Volume-specific max, used and available amounts on top of base capacity; implementers must also
 * provide CalculateVolumeUtilization, which returns a plain decimal.
 */
namespace FenlaLin.Domain.Contracts.Capacity;

public interface IVolumeCapacity : IBaseCapacity
{
    Guid? VolumeScaleBaseId { get; set; }
    decimal? MaxVolumeCapacity { get; set; }
    decimal? UsedVolumeCapacity { get; set; }
    decimal? AvailableVolumeCapacity { get; set; }
    bool? IsVolumeExceeded { get; set; }

    decimal CalculateVolumeUtilization();
}
