/*
 * One timestamped reading: unit, current value, allowed minimum and maximum, a confirmation flag,
 * and the object and subcategory type it belongs to.
 */
namespace FenlaLin.Domain.Contracts.Core;
public interface IMeasurement
{
    Guid UnitOfMeasurementId { get; set; }
    decimal CurrentValue { get; set; }
    bool? IsMeasurementConfirmed { get; set; }
    DateTime MeasurementTimestamp { get; set; }
    decimal MinValue { get; set; }
    decimal MaxValue { get; set; }
    Guid ObjectId { get; set; }
    Guid SubCatagoryTypeId { get; set; }
}
