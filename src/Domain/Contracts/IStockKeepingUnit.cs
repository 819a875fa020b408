/*
 * A barcode value with an optional scale id and a decimal scale unit.
 */
namespace FenlaLin.Domain.Contracts;
public interface IStockKeepingUnit
{
    string BarcodeValue { get; set; }
    Guid? ScaleBaseId { get; set; }
    decimal ScaleUnit { get; set; }
}
