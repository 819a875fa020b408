/*
 * Where stock is kept: optional source and current storage ids, a warehouse flag, a geolocation
 * id, and a PostgreSQL point for the current position.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts.Core;

namespace FenlaLin.Domain.Models.Core;

public class StockStorageContract : ContractBase, IStockStorage
{
    public Guid? FromStorageId { get; set; }
    public Guid? StorageId { get; set; }
    public bool? IsWarehouse { get; set; }
    public Guid? GeoLocationId { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
}
