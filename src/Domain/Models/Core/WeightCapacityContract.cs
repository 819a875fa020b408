using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

/// <summary>
/// Weight capacity figures as nullable decimals (total, maximum, minimum, component and free
/// weight), read on a scale given by an optional base id and an integer unit.
/// </summary>
public class WeightCapacityContract : ContractBase, IWeightCapacity
{
    public Guid? WeightScaleBaseId { get; set; }
    public int WeightScaleUnit { get; set; }
    public decimal? TotalWeightCapacity { get; set; }
    public decimal? StorageMaxWeight { get; set; }
    public decimal? StorageMinWeight { get; set; }
    public decimal? ComponentWeight { get; set; }
    public decimal? FreeWeightCapacity { get; set; }
}
