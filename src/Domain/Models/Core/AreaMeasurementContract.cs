/*
 * Holds an area measurement in a contract: an optional scale reference and unit code, nullable
 * area, length, width and min/max bounds, free-text extra values, and a confirmation flag.
 */
using FenlaLin.Domain.Contracts.Core;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;


public class AreaMeasurementContract : ContractBase, IAreaMeasurement
{

    public Guid? AreaScaleBaseId { get; set; }
    /// <summary>
    /// This is the only field here that cannot be null, so it reads 0 when it has never been set.
    /// </summary>
    public int AreaScaleUnit { get; set; }
    public decimal? ObjectArea { get; set; }
    public decimal? ObjectLength { get; set; }
    public decimal? ObjectWidth { get; set; }
    public decimal? ObjectMinArea { get; set; }
    public decimal? ObjectMaxArea { get; set; }
    public string? AreaOtherValues { get; set; }
    public bool? IsAreaConfirmed { get; set; }


}
