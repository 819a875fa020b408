/*
 * Describes floor space: an optional scale reference and integer unit, overall capacity, minimum
 * and maximum space, space taken by components, and capacity in use.
 */
using FenlaLin.Domain.Contracts.Core;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

//ScaleBase Product-Goods
public class FloorCapacityContract : ContractBase, IFloorCapacity
{
    public Guid? FloorScaleBaseId { get; set; }
    public int FloorScaleUnit { get; set; }
    public decimal? FloorCapacity { get; set; }
    public decimal? MaxFloorSpace { get; set; }
    public decimal? MinFloorSpace { get; set; }
    public decimal? ComponentFloorSpace { get; set; }
    public decimal? InUseFloorCapacity { get; set; }

}
