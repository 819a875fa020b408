using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// One level of a packaging tree for a catalogue item.
/// </summary>
public interface IPackagingUnit
{
	// Which SKU/unit this level belongs to
	Guid CatalogueItemId { get; set; }   // Instead of EquipmentId

	// Where it's contained (NULL = root)
	Guid? ParentId { get; set; }

	/// <summary>
	/// Units of this child per ONE parent.
	/// Examples:
	///   CS→INNER: 12  (each case contains 12 inners)
	///   INNER→PCS: 10 (each inner contains 10 pieces)
	/// </summary>
	decimal? QuantityToParent { get; set; }

	// Level policy (catalog/master)
	long LevelTypeKey { get; set; }
}
