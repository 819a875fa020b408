namespace FenlaLin.Domain.Contracts;

/// <summary>
/// Represents a complete snapshot of the current total stock levels for a particular stock item.
/// </summary>
public interface ICurrentStock
{
    /// <summary>
    /// The current computed stock quantity for the latest stock audit period.
    /// </summary>
    int ComputedStockQty { get; set; }

    /// <summary>
    /// The total quantity of stock that is currently unavailable for sale.
    /// But is included in the latest system computed stock quantity.
    /// New order tally. Total quantity promised to supply for orders that have since been canceled.
    /// Replenishment orders. Total quantity of new stock ordered that has not yet been supplied.
    /// Warranty and repair orders. Total quantity of stock on loan, undergoing repairs, etc.
    /// </summary>
    int? UnavailableStockQty { get; set; }

    /// <summary>
    /// Total quantity promised to suppliers.
    /// </summary>
    int TotalPromiseToSupplyQty { get; set; }

    /// <summary>
    /// Total quantity available to supply.
    /// This is the available quantity left to supply to the storage facility.
    /// </summary>
    int TotalAvailableToSupplyQty { get; set; }
}
