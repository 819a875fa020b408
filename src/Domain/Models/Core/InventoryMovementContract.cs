/*
 * Describes a stock movement from an optional source storage and account to a target storage and
 * account. It also carries the item's barcode, geolocation, current point and scale.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class InventoryMovementContract : ContractBase, IInventoryMovement
{

    public Guid? FromStorageId { get; set; }
    public Guid StorageId { get; set; }
    public bool? IsWarehouse { get; set; }
    public Guid? GeoLocationId { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public Guid? FromAccountId { get; set; }
    public Guid AccountId { get; set; }
    /// <summary>
    /// Nullable flag, so an unset transfer reads as null rather than false.
    /// </summary>
    public bool? IsOwnershipTransfer { get; set; } = null!;
    public string BarcodeValue { get; set; } = null!;
    public Guid? ScaleBaseId { get; set; }
    public decimal ScaleUnit { get; set; }





}
