using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Per SubCategoryCore, reference to SubCategoryTypeId<br />
/// Scale: melting point (symbol: tp from French: température de fusion) is the temperature at which a substance changes its state from solid to liquid at atmospheric pressure.<br />
/// Unit: kelvin<br />
/// Range: 0 K – 4,000 K (−273.15 °C – 3,726.85 °C)
/// </summary>
public interface IScaleBase
{
    /// <summary>
    /// These mirror the IScaleProfile unit, base unit and factor, but here the unit is named
    /// ScaleUnitId and not UnitId.
    /// </summary>
    Guid? ScaleUnitId { get; set; }
    Guid? BaseScaleUnitId { get; set; }
    /// <summary>
    /// Multiplying a value in the scale unit by this factor gives the base-unit value, for example
    /// 2 times 1000 gives 2000.
    /// </summary>
    decimal FactorToUnit { get; set; }
    decimal? DefaultUnitValue { get; set; }
}
