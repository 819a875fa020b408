/*
 * Scale and unit links for a barcode: optional scale unit, unit and base unit ids, an optional
 * default unit value, and a conversion factor.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Models.Core;

public class ScaleUnitContract : ContractBase, IScaleProfile
{
    public Guid? BarcodeId { get; set; }
    public Guid? ScaleUnitId { get; set; }
    public Guid? UnitId { get; set; }
    public Guid? BaseUnitId { get; set; }
    /// <summary>
    /// Mapped as numeric(18,6), which holds 18 digits with 6 after the point. Range validation
    /// rejects negative values.
    /// </summary>
    [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }
    /// <summary>
    /// Starts at 1.000000, so a new contract carries a neutral factor until one is set.
    /// </summary>
    [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = 1.000000M;
}
