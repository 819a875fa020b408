/*
 * Ordering data for a stock item: minimum order quantity, minimum and maximum stock levels,
 * rotation method, expiry date, computed stock, average daily sales, lead time and safety margin.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Models.Core;

public class StockOrderingContract : ContractBase, IStockOrdering
{
    public int MinOrderQuantity { get; set; }
    public int MinStockLevelQuantity { get; set; }
    public int MaxStockLevelQuantity { get; set; }
    public StockRotationMethod StockRotationMethod { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public int ComputedStockQuantity { get; set; }
    public int AverageDailySalesQuantity { get; set; }
    /// <summary>
    /// LeadTime is a TimeSpan rather than a day count, so whole days sit in its Days part.
    /// </summary>
    public TimeSpan LeadTime { get; set; }
    public int SafetyMargin { get; set; }
    /// <summary>
    /// These three fields repeat StockKeepingUnitContract's barcode and scale data.
    /// </summary>
    public string BarcodeValue { get; set; }
    public Guid? ScaleBaseId { get; set; }
    public decimal ScaleUnit { get; set; }
}
