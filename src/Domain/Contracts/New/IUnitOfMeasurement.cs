#nullable enable

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Full unit for Unit-of-Measure masters (DIM, PACK, CONT, ...).
/// Adds presentation/measurability + numeric scale and default range.
/// </summary>
public interface IUnitOfMeasurement : IUnitDefinition, IFlexDataRoute
{
	/// <summary>
	/// Optional numeric code kept alongside the text codes.
	/// </summary>
	int? NumericUnit { get; set; }             // numeric code e.g. UCUM or Unit of Measure ids like UN and UCUM

	// Typical “from/to” default for numeric units; NULL for pack/container
	decimal? DefaultRangeMin { get; set; }
	decimal? DefaultRangeMax { get; set; }       // e.g. size up to 1000 mm
}
