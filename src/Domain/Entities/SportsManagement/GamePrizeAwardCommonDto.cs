/*
 * Extends the game-prize-award base record with related records held as short DTOs, in the same
 * layout as GamePlayerCommonDto. It differs by carrying a game and an apparatus consent, and by
 * lacking that class's User and Employee fields. All added members are plain get/set
 * auto-properties without logic, and the sibling short DTO and model classes add none of them.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
  public class GamePrizeAwardCommonDto: GamePrizeAwardCommonBase
  {
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
    /// <summary>
    /// Game is the only type here named without a namespace, so it resolves from this namespace or
    /// an enclosing one.
    /// </summary>
    public GameCommonShortDto Game { get; set; }
    /// <summary>
    /// ApparatusConsent makes four properties of ConsentCommonShortDto in this class, and only
    /// their names distinguish them.
    /// </summary>
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ApparatusConsent { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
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
    /// As in the game-player DTO, approval is recorded by employee and employer only, while
    /// creation and modification also carry a user.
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
