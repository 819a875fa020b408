/*
 * Holds stock totals for an item: the computed quantity, an optional unavailable quantity, and the
 * totals promised and available to supply.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

//CurrentStock
public class CurrentStockContract : ContractBase, ICurrentStock
{
    public int ComputedStockQty { get; set; }
    public int? UnavailableStockQty { get; set; } = null!;
    public int TotalPromiseToSupplyQty { get; set; }
    public int TotalAvailableToSupplyQty { get; set; }

}
