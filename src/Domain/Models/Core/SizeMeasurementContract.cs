/*
 * Object dimensions as nullable decimals (height, width, length and depth), read on a scale given
 * by an optional base id and an integer unit. It also has free-text other measurements and a
 * confirmation flag.
 */
using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

public class SizeMeasurementContract : ContractBase, ISizeMeasurement
{
    public Guid? MeasurementScaleBaseId { get; set; }
    public int MeasurementScaleUnit { get; set; }
    public decimal? ObjectHeight { get; set; }
    public decimal? ObjectWidth { get; set; }
    public decimal? ObjectLength { get; set; }
    public decimal? ObjectDepth { get; set; }
    public string ObjectOtherMeasurements { get; set; }
    public bool? IsMeasurementConfirmed { get; set; }
}
