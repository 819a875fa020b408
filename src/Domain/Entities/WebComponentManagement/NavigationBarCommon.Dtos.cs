/*
 * Data-transfer shapes for a navigation bar, all built on NavigationBarCommonBase and holding no
 * logic. NavigationBarCommonDto adds nullable short DTOs for each related record, such as
 * consents, status, actions and the audit employees and employers. NavigationBarCommonShortDto and
 * NavigationBarCommonModel add nothing, so they carry only what the base declares.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WebComponentManagement;
public class NavigationBarCommonDto : NavigationBarCommonBase
{
    /// <summary>
    /// Each reference is a short DTO rather than the full record, and stays null unless a caller
    /// fills it.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public MakeCoreShortDto? Make { get; set; }
    public LinkingKeyCommonShortDto? NavigationBarLinking { get; set; }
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
    /// <summary>
    /// Approval, creation and modification each have an employee slot and an employer slot, both
    /// optional.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
public class NavigationBarCommonShortDto : NavigationBarCommonBase
{
}
public class NavigationBarCommonModel : NavigationBarCommonBase
{
}
