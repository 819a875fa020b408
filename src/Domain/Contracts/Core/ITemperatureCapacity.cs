/*
 * Temperature figures for storage: a scale reference and int unit code, a capacity value, maximum
 * and minimum storage temperatures, and component and in-use values.
 */
namespace FenlaLin.Domain.Contracts.Core;
public interface ITemperatureCapacity
{
    Guid? TemperatureScaleBaseId { get; set; }
    int TemperatureScaleUnit { get; set; }
    decimal? TemperatureCapacity { get; set; }
    decimal? StorageMaxTemperature { get; set; }
    decimal? StorageMinTemperature { get; set; }
    decimal? ComponentTemperature { get; set; }
    decimal? InUseTemperatureCapacity { get; set; }
}
