/*
 * Extends the game-player base record with related records, each held as a short DTO from the
 * category, user, employee or state namespaces. These types are written with full names because
 * the file has no using directives. Every added member is a plain get/set auto-property with no
 * logic, so the code that fills or reads this object decides what each one holds.
 * GamePlayerCommonShortDto and GamePlayerCommonModel derive from the same base but add nothing, so
 * these nested objects exist only on this class.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
  public class GamePlayerCommonDto: GamePlayerCommonBase
  {
    /// <summary>
    /// SubcategoryType and SubCategory share one type, so only the property name tells them apart.
    /// </summary>
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto User { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto Employee { get; set; }

    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consent properties share ConsentCommonShortDto, so assigning one in place of
    /// another still compiles.
    /// </summary>
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval has employee and employer fields but, unlike creation and modification, no user
    /// field.
    /// </summary>
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto  ApprovedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }    
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto  CreatedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }    
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto  ModifiedByEmployer { get; set; }
  }
}
