/*
 * Only the three reorder bounds: minimum order quantity and minimum and maximum stock level.
 */
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Models.Core;

public class StockReorderLevelContract : ContractBase, IStockReorderLevel
{
    public int MinOrderQuantity { get; set; }
    public int MinStockLevelQuantity { get; set; }
    public int MaxStockLevelQuantity { get; set; }
}
