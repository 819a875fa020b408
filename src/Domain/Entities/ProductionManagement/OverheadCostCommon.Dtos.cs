/*
 * Defines three shapes over the shared OverheadCostCommonBase members. OverheadCostCommonDto adds
 * related records as nullable short DTOs. The short DTO and the model add nothing, so all three
 * carry the same base fields and differ only in those references.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.ProductionManagement;

public class OverheadCostCommonDto : OverheadCostCommonBase
{
    /// <summary>
    /// Every property here is nullable and holds a short DTO rather than an id, so a reader must
    /// check for null wherever a related record was not filled in.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Declares no members of its own. This class and OverheadCostCommonModel expose only the base
/// fields, without the related records that OverheadCostCommonDto carries.
/// </summary>
public class OverheadCostCommonShortDto : OverheadCostCommonBase
{
}
public class OverheadCostCommonModel : OverheadCostCommonBase
{
}
