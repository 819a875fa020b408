/*
 * A storage position with a required storage id, an optional source storage, a warehouse flag, a
 * geolocation id and a current PostgreSQL point. Unlike StockStorageContract, StorageId cannot be
 * null.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Models.Core;

public class StorageLocationContract : ContractBase, IStorageLocation
{
    public Guid? FromStorageId { get; set; }
    public Guid StorageId { get; set; }
    public bool? IsWarehouse { get; set; }
    public Guid? GeoLocationId { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
}
