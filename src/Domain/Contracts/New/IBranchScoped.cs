/*
 * Scopes a record to a branch by adding a branch key to the company id and business key it
 * inherits.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface IBranchScoped : ICompanyScoped, IBusinessScoped
{
	long BranchKey { get; set; } // FK to Branch within the CompanyId

}
