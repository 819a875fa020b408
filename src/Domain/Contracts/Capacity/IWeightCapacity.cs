/*
 * Weight-specific max, used and available amounts and an exceeded flag, added to the base capacity
 * fields.
 */
namespace FenlaLin.Domain.Contracts.Capacity;
public interface IWeightCapacity : IBaseCapacity
{
    Guid? WeightScaleBaseId { get; set; }
    decimal? MaxWeightCapacity { get; set; }
    decimal? UsedWeightCapacity { get; set; }
    decimal? AvailableWeightCapacity { get; set; }
    bool? IsWeightExceeded { get; set; }
}
