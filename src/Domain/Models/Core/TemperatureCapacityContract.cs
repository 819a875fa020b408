/*
 * Temperature capacity of a storage place: total capacity, maximum and minimum storage
 * temperature, component temperature and in-use capacity. All are nullable decimals on a scale
 * given by an optional base id and an integer unit.
 */
using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

public class TemperatureCapacityContract : ContractBase, ITemperatureCapacity
{
    public Guid? TemperatureScaleBaseId { get; set; }
    public int TemperatureScaleUnit { get; set; }
    public decimal? TemperatureCapacity { get; set; }
    public decimal? StorageMaxTemperature { get; set; }
    public decimal? StorageMinTemperature { get; set; }
    public decimal? ComponentTemperature { get; set; }
    public decimal? InUseTemperatureCapacity { get; set; }
}
