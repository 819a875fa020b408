/*
 * Reorder, rotation and SKU fields, plus computed quantity, average daily sales, lead time and
 * safety margin.
 */
namespace FenlaLin.Domain.Contracts;
public interface IStockPlanning : IStockReorderLevel, IStockRotation, IStockKeepingUnit
{
    int ComputedStockQuantity { get; set; }
    int AverageDailySalesQuantity { get; set; }
    TimeSpan LeadTime { get; set; }
    int SafetyMargin { get; set; }
   }
