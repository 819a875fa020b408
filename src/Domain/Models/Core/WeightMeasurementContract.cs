using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

/// <summary>
/// An object's weight with its maximum and minimum as nullable decimals, a weight scale base id and
/// unit, free-text other weights, and a confirmation flag.
/// </summary>
public class WeightMeasurementContract : ContractBase, IWeightMeasurement
{
    public Guid? WeightScaleBaseId { get; set; }
    public int WeightScaleUnit { get; set; }
    public decimal? ObjectWeight { get; set; }
    public decimal? ObjectMaxWeight { get; set; }
    public decimal? ObjectMinWeight { get; set; }
    public string ObjectOtherWeights { get; set; }
    public bool? IsWeightConfirmed { get; set; }
}
