/*
 * Scale profile contract with barcode and unit keys, plus a conversion factor and default value
 * that must not be negative.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Interfaces
{
  public interface IScaleProfile
    {
        Guid? BarcodeId { get; set; }
        Guid? UnitId { get; set; }
        Guid? BaseUnitId { get; set; }
        /// <summary>
        /// numeric(18,6) keeps six decimals, so 0.0000004 is stored as 0.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")][Range(0, double.MaxValue)]
        decimal FactorToUnit { get; set; }
        [Column(TypeName = "numeric(18,6)")][Range(0, double.MaxValue)]
        decimal? DefaultUnitValue { get; set; }
    }
}
