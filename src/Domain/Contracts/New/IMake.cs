using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// NameNorm and Slug follow MakeName and must be refreshed whenever it changes.
/// </summary>
public interface IMake
{
	string MakeName { get; set; }   // was Name
	string NameNorm { get; set; }
	string Slug { get; set; }

	/// <summary>ISO-3166-1 alpha-2 country of origin (optional but useful).</summary>
	string? CountryIso2 { get; set; }
}
