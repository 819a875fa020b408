/*
 * Holds company, business and branch ids, all nullable; IsMainBranch is non-nullable and defaults
 * to false.
 */
namespace FenlaLin.Domain.Interfaces;

public interface ICompanyBaseEntity
{
    #region Properties
    public Guid? CompanyId { get; set; }
    public Guid? BusinessId { get; set; }
    public Guid? BranchId { get; set; }
    public bool IsMainBranch { get; set; }
    #endregion
}
