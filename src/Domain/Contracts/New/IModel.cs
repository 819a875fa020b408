using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// A model belongs to one brand; null years leave the launch or end open.
/// </summary>
public interface IModel
{
	Guid BrandId { get; set; }
	string Name { get; set; }       // e.g. Continental GT
	string NameNorm { get; set; }
	string Slug { get; set; }

	short? YearFrom { get; set; }   // use nullable to support open-ended launches/EOL
	/// <summary>
	/// Null means the model is still in production.
	/// </summary>
	short? YearTo { get; set; }     // null = still in production

}
