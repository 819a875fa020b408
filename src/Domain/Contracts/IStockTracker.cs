namespace FenlaLin.Domain.Contracts;
/// <summary>
/// Unavailable stock, condition, scale, storage, current stock and stock-keeping fields in one shape.
/// </summary>
public interface IStockTracker : IInventoryCondition, IUnavailableStock, FenlaLin.Domain.Interfaces.IScaleProfile, IStorageLocation, ICurrentStock, IStockKeepingUnit
{
}
