/*
 * Planning data for a stock item. It has exactly the same members as StockOrderingContract: order
 * quantity, stock-level bounds, rotation method, expiry, computed stock, daily sales, lead time,
 * safety margin and keeping-unit fields.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Models.Core;

public class StockPlanningContract : ContractBase, IStockPlanning
{
    public int MinOrderQuantity { get; set; }
    public int MinStockLevelQuantity { get; set; }
    public int MaxStockLevelQuantity { get; set; }
    public StockRotationMethod StockRotationMethod { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public int ComputedStockQuantity { get; set; }
    public int AverageDailySalesQuantity { get; set; }
    /// <summary>
    /// LeadTime is a TimeSpan, while SafetyMargin and the quantities are plain integers.
    /// </summary>
    public TimeSpan LeadTime { get; set; }
    public int SafetyMargin { get; set; }
    public string BarcodeValue { get; set; }
    public Guid? ScaleBaseId { get; set; }
    public decimal ScaleUnit { get; set; }
}
