/*
 * Like IStockStorage but with a required StorageId: source storage, a warehouse flag, a
 * geolocation and an optional Npgsql point.
 */
using NpgsqlTypes;

namespace FenlaLin.Domain.Contracts;
public interface IStorageLocation
{
    Guid? FromStorageId           { get; set; }
    Guid StorageId           { get; set; }
    bool? IsWarehouse        { get; set; }
    Guid? GeoLocationId      { get; set; }
    
    /// <summary>
    /// X, Y scale code
    /// </summary>
    NpgsqlPoint? CurrentLocation { get; set; }
}
