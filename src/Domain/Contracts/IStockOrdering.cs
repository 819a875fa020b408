namespace FenlaLin.Domain.Contracts;
/// <summary>
/// Reorder levels, rotation and planning figures used to order stock.
/// </summary>
public interface IStockOrdering : IStockPlanning
{
}
