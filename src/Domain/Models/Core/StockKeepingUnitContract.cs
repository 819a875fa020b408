/*
 * Identifies a stock keeping unit by its barcode value, an optional scale base and a decimal scale
 * unit.
 */
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Models.Core;

public class StockKeepingUnitContract : ContractBase, IStockKeepingUnit
{
    public string BarcodeValue { get; set; }
    public Guid? ScaleBaseId { get; set; }
    public decimal ScaleUnit { get; set; }
}
