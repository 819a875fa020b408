using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

/// <summary>
/// Object volume dimensions as nullable decimals: height, width, length and depth. They sit on a
/// volume scale base and unit, with free-text other volumes and a confirmation flag.
/// </summary>
public class VolumeMeasurementContract : ContractBase, IVolumeMeasurement
{
    public Guid? VolumeScaleBaseId { get; set; }
    public int VolumeScaleUnit { get; set; }
    public decimal? ObjectHeight { get; set; }
    public decimal? ObjectWidth { get; set; }
    public decimal? ObjectLength { get; set; }
    public decimal? ObjectDepth { get; set; }
    public string ObjectOtherVolumes { get; set; }
    public bool? IsVolumeConfirmed { get; set; }
}
