using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

/// <summary>
/// Volume capacity figures as nullable decimals (total, maximum, minimum, component and free
/// volume), read on a scale given by an optional base id and an integer unit.
/// </summary>
public class VolumeCapacityContract : ContractBase, IVolumeCapacity
{
    public Guid? VolumeScaleBaseId { get; set; }
    public int VolumeScaleUnit { get; set; }
    public decimal? TotalVolumetricCapacity { get; set; }
    public decimal? StorageMaxVolume { get; set; }
    public decimal? StorageMinVolume { get; set; }
    public decimal? ComponentVolume { get; set; }
    public decimal? FreeVolumetricCapacity { get; set; }
}
