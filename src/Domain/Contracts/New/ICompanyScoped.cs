/*
 * Scopes a record to a company through a non-nullable Guid company id.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface ICompanyScoped
{
	Guid CompanyId { get; set; } // FK to entity 
}
