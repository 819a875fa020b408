/*
 * Floor space figures: a scale reference and int unit code, overall capacity, maximum and minimum
 * space, component space and in-use capacity.
 */
namespace FenlaLin.Domain.Contracts.Core;
public interface IFloorCapacity
{
    Guid? FloorScaleBaseId { get; set; }
    int FloorScaleUnit { get; set; }
    decimal? FloorCapacity { get; set; }
    decimal? MaxFloorSpace { get; set; }
    decimal? MinFloorSpace { get; set; }
    decimal? ComponentFloorSpace { get; set; }
    decimal? InUseFloorCapacity { get; set; }
}
