/*
 * Pairs an optional base unit and target unit with a required decimal ratio between them and an
 * optional default quantity in the target unit.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface IUnitConversionProfile
{
	Guid? BaseUnitId { get; set; }
	Guid? TargetUnitId { get; set; }
    decimal BaseUnitsPerTargetUnit { get; set; }
    decimal? DefaultQuantityInTargetUnit { get; set; }

}
