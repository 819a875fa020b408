/*
 * A brand described by its display name, a normalised name and a URL slug, all plain strings.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface IBrand
{
	string BrandName { get; set; } // e.g., Bentley, BMW X5, Zaban
	string NameNorm { get; set; }
	string Slug { get; set; }

}
