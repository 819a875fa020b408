using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// N:N mapping: an Authority's requirement attached to a Subject (CatalogueItem, Provider, Member, etc.)
/// </summary>
public interface ISubjectAuthority : ISubjectAspect
{
	/// <summary>
	/// Ties one authority's requirement to a subject; Reference holds the certificate or compliance
	/// reference.
	/// </summary>
	Guid AuthorityId { get; set; }
	string Reference { get; set; } // e.g. certification/compliance contractual Authority
}
