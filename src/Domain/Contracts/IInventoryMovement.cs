namespace FenlaLin.Domain.Contracts;
/// <summary>
/// Moves stock between storages and may transfer its ownership.
/// </summary>
public interface IInventoryMovement : IStorageLocation, ICurrentOwner, IStockKeepingUnit
{
}
