namespace FenlaLin.Domain.Contracts;
/// <summary>
/// Converts stock from one catalogue item to another within a branch.
/// </summary>
public interface IStockConversionService
{
    /// <summary>
    /// Converts one catalogue’s stock level to another.
    /// </summary>
    Task ConvertAsync(IBranchScoped branch,StockConversionRequest request);
}
