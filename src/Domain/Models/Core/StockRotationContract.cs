/*
 * Rotation method and optional expiry date for a stock item, together with its barcode value,
 * scale base id and scale unit.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Models.Core;

public class StockRotationContract : ContractBase, IStockRotation
{
    public StockRotationMethod StockRotationMethod { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public string BarcodeValue { get; set; }
    public Guid? ScaleBaseId { get; set; }
    public decimal ScaleUnit { get; set; }
}
