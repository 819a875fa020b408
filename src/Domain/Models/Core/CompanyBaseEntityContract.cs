/*
 * Ties a contract to the company, business and branch it belongs to. Each level is an optional id,
 * and IsMainBranch defaults to false.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class CompanyBaseEntityContract : ContractBase, ICompanyBaseEntity
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public Guid? CompanyId { get; set; } = null!;
    public Guid? BusinessId { get; set; } = null;
    public Guid? BranchId { get; set; } = null;
    public bool IsMainBranch { get; set; } = false;
}
