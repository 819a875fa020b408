/*
 * SKU fields plus a StockRotationMethod and an optional expiry date.
 */
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Contracts;
public interface IStockRotation : IStockKeepingUnit
{
    StockRotationMethod StockRotationMethod { get; set; }
    DateTime? ExpiryDate { get; set; }
}
