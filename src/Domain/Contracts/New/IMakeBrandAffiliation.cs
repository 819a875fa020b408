/*
 * Links a make to a brand by Guid ids, with a long key for the kind of affiliation; it inherits
 * ITime.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface IMakeBrandAffiliation : ITime
{

	Guid MakeId { get; set; }
	Guid BrandId { get; set; }
	long AffiliationTypeKey { get; set; } // Product lineage, licensing, distribution, etc.

}
