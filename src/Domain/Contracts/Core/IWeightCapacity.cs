/*
 * Describes weight limits as nullable decimals: total, maximum, minimum, component and free
 * capacity, all against one scale id and integer unit.
 */
using FenlaLin.Domain.Entities.Base.Interface;

namespace FenlaLin.Domain.Contracts.Core;

public interface IWeightCapacity
{

	Guid? WeightScaleBaseId { get; set; }

	int WeightScaleUnit { get; set; }




	decimal? TotalWeightCapacity { get; set; }

	decimal? StorageMaxWeight { get; set; }

	decimal? StorageMinWeight { get; set; }

	decimal? ComponentWeight { get; set; }

	decimal? FreeWeightCapacity { get; set; }

}
