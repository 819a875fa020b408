/*
 * A specification detail with a heading, a description, a barcode value, a scale id, a unit
 * quantity and a decimal value.
 */
namespace FenlaLin.Domain.Contracts;
public interface ISpecificationDetailValue
{
    string Heading { get; set; }
    string Description { get; set; }
    string BarcodeValue { get; set; }
    Guid ScaleBaseId { get; set; }
    int UnitQuantity { get; set; }
    decimal Value { get; set; }
}
