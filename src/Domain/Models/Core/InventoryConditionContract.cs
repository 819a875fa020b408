/*
 * Splits unavailable stock into missing, damaged, expired, recalled and short-dated counts. It
 * also records the condition, expiry and inspection dates, barcode, units, and a factor for
 * converting between units.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

//Category of Condition or reason for Unavailable Stock
public class InventoryConditionContract : ContractBase, IInventoryCondition, IUnavailableStock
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
    /// For item count always 1
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "numeric(18,6)")]
    [System.ComponentModel.DataAnnotations.Range(0, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }

    /// <summary>
    /// Defaults to 1, so a quantity maps to itself until a factor is set. The same column type and
    /// non-negative range apply.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "numeric(18,6)")]
    [System.ComponentModel.DataAnnotations.Range(0, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = decimal.One;
    public int? ShortDateQty { get; set; }
}
