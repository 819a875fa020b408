/*
 * Describes storage volume limits as nullable decimals: total, maximum, minimum, component and
 * free capacity, all against one scale id and integer unit.
 */
using FenlaLin.Domain.Entities.Base.Interface;

namespace FenlaLin.Domain.Contracts.Core;

public interface IVolumeCapacity
{

	Guid? VolumeScaleBaseId { get; set; }

	int VolumeScaleUnit { get; set; }




	decimal? TotalVolumetricCapacity { get; set; }

	decimal? StorageMaxVolume { get; set; }

	decimal? StorageMinVolume { get; set; }

	decimal? ComponentVolume { get; set; }

	decimal? FreeVolumetricCapacity { get; set; }

}
