/*
 * Minimum order quantity and minimum and maximum stock levels, all as ints.
 */
namespace FenlaLin.Domain.Contracts;
public interface IStockReorderLevel
{
    int MinOrderQuantity { get; set; }
    int MinStockLevelQuantity { get; set; }
    int MaxStockLevelQuantity { get; set; }
}
