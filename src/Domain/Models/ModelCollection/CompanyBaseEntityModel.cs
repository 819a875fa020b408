/*
 * Regional model form of the company link: optional company, business and branch ids, plus a
 * main-branch flag that defaults to false.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class CompanyBaseEntityModel : RegionalModelBase, ICompanyBaseEntity
{
    public Guid? CompanyId { get; set; } = null!;
    public Guid? BusinessId { get; set; } = null;
    public Guid? BranchId { get; set; } = null;
    public bool IsMainBranch { get; set; } = false;
}
