/*
 * Unavailable-stock counts plus a condition id, expiry and inspection dates, and a short-dated
 * quantity.
 */
namespace FenlaLin.Domain.Contracts;
public interface IInventoryCondition : IUnavailableStock
{
    Guid? StockConditionId { get; set; }
    DateTime? ExpiryDate { get; set; }
    DateTime? InspectionDate { get; set; }
    int? ShortDateQty { get; set; }
}
