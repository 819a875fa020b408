/*
 * Storage space figures: a scale reference and int unit code, overall space, maximum and minimum,
 * and available and in-use amounts.
 */
namespace FenlaLin.Domain.Contracts.Core;
public interface IStorageSpace
{
    Guid? StorageScaleBaseId { get; set; }
    int StorageScaleUnit { get; set; }
    decimal? StorageSpace { get; set; }
    decimal? StorageMaxSpace { get; set; }
    decimal? StorageMinSpace { get; set; }
    decimal? AvailableStorageSpace { get; set; }
    decimal? InUseStorageSpace { get; set; }
}
