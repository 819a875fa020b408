#nullable enable

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Base unit identity (what this unit is).
/// Use for entities that need a standalone, self-describing unit: dimension, size, model, etc.
/// </summary>
public interface IUnitDefinition : IFlexDataRoute
{
	string ShortCode { get; set; } // "mm", "oz", "mm\u00B2"
	string Symbol { get; set; }    // "mm", "oz", "mm\u00B2" "mm²"
	string Text { get; set; }      // "Millimeter", "Ounce", "Square Millimeter"

	// Size & math
	decimal FactorToBase { get; set; }   // e.g. 1 m = 1.0, 1 ft = 0.3048
	long? SystemTypeKey { get; set; } // references the Unit of Measure Type entity (Metric,Telecommunications, Binary, US Customary, etc)
}
