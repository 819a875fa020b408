/*
 * An object's measured temperature with its minimum and maximum as nullable decimals, a scale base
 * id and integer unit, free-text other values, and a confirmation flag.
 */
using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

public class TemperatureMeasurementContract : ContractBase, ITemperatureMeasurement
{
    public Guid? TemperatureScaleBaseId { get; set; }
    public int TemperatureScaleUnit { get; set; }
    public decimal? ObjectTemperature { get; set; }
    public decimal? ObjectMinTemperature { get; set; }
    public decimal? ObjectMaxTemperature { get; set; }
    public string TemperatureOtherValues { get; set; }
    public bool? IsTemperatureConfirmed { get; set; }
}
