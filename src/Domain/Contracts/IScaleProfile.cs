/*
 * Separate from Core.IScaleProfile: barcode, scale unit and base unit ids, a required
 * FactorToUnit, and an optional default unit value.
 */
namespace FenlaLin.Domain.Contracts;
public interface IScaleProfile
{
    Guid? BarcodeId { get; set; }
    Guid? ScaleUnitId { get; set; }
    Guid? BaseUnitId { get; set; }
    decimal FactorToUnit { get; set; }
    decimal? DefaultUnitValue { get; set; }
}
