/*
 * Storage space figures as nullable decimals (total, maximum, minimum, available and in-use),
 * measured on the scale named by an optional base id and an integer unit.
 */
using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

public class StorageSpaceContract : ContractBase, IStorageSpace
{
    public Guid? StorageScaleBaseId { get; set; }
    public int StorageScaleUnit { get; set; }
    public decimal? StorageSpace { get; set; }
    public decimal? StorageMaxSpace { get; set; }
    public decimal? StorageMinSpace { get; set; }
    public decimal? AvailableStorageSpace { get; set; }
    public decimal? InUseStorageSpace { get; set; }
}
