/*
 * A flat tracking snapshot of a stock item in one contract. It repeats the cause-based quantities
 * of UnavailableStockContract, the storage fields of StorageLocationContract and the barcode and
 * scale fields of StockKeepingUnitContract. It adds condition, inspection, unit links, short-date
 * quantity, computed stock and supply totals.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Models.Core;

public class StockTrackerContract : ContractBase, IStockTracker
{
    public int? MissingQty { get; set; }
    public int? DamagedQty { get; set; }
    public int? ExpiredQty { get; set; }
    public int? RecalledQty { get; set; }
    public Guid? StockConditionId { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public DateTime? InspectionDate { get; set; }
    public Guid? BarcodeId { get; set; }
    public Guid? UnitId { get; set; }
    public Guid? BaseUnitId { get; set; }
    /// <summary>
    /// Stored as numeric(18,6). Range validation rejects negatives.
    /// </summary>
    [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }
    public int? ShortDateQty { get; set; }
    public Guid? FromStorageId { get; set; }
    /// <summary>
    /// StorageId is required here, as in StorageLocationContract, while FromStorageId stays
    /// optional.
    /// </summary>
    public Guid StorageId { get; set; }
    public bool? IsWarehouse { get; set; }
    public Guid? GeoLocationId { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public int ComputedStockQty { get; set; }
    public int? UnavailableStockQty { get; set; }
    public int TotalPromiseToSupplyQty { get; set; }
    public int TotalAvailableToSupplyQty { get; set; }
    public string BarcodeValue { get; set; }
    public Guid? ScaleBaseId { get; set; }
    public decimal ScaleUnit { get; set; }
    /// <summary>
    /// Like ScaleUnitContract, this starts at 1.000000 and keeps six decimal places.
    /// </summary>
    [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = 1.000000M;
}
