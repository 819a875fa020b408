/*
 * Where stock sits: source and current storage ids, a warehouse flag, a geolocation reference and
 * an optional Npgsql point.
 */
using NpgsqlTypes;

namespace FenlaLin.Domain.Contracts.Core;
public interface IStockStorage
{
    Guid? FromStorageId { get; set; }
    Guid? StorageId { get; set; }
    bool? IsWarehouse { get; set; }
    Guid? GeoLocationId { get; set; }
    NpgsqlPoint? CurrentLocation { get; set; }
}
