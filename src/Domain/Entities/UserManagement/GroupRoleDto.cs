/*
 * Two transfer shapes for group roles built on GroupRoleCommonBase. The full DTO keeps every
 * inherited column and id and adds a nullable short-DTO summary for each related record. The short
 * DTO adds nothing.
 */
namespace FenlaLin.Domain.Entities.UserManagement;

/// <summary>
/// Its summary properties match GroupRoleCommon's navigations name for name, with short DTO types
/// in place of the interface types, so an id and its summary can travel together.
/// </summary>
public class GroupRoleCommonDto : GroupRoleCommonBase
{
    #region ISubCategoryBase <SubCategoryCore>

    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    #endregion ISubCategoryBase <SubCategoryCore>

    /// <summary>
    /// These are set separately from the inherited RoleId and EmployeeId, and nothing here makes a
    /// summary and its id agree.
    /// </summary>
    public RoleCommonShortDto? Role { get; set; }
    public EmployeeCommonShortDto? Employee { get; set; }

    #region IPrivacyPolicyAffiliation

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    #endregion IPrivacyPolicyAffiliation

    #region IConsentAffiliation

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    #endregion IConsentAffiliation

    #region ITransactionAffiliation

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    #endregion ITransactionAffiliation

    #region IObjectAffiliation

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    #endregion IObjectAffiliation

    #region IState

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    #endregion IState

    #region IApprobationBase

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #endregion IApprobationBase

    #region IEmployee

    // Cretade By Employee
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    // Modified By Employee
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion IEmployee
}

/// <summary>
/// Declares no members, so it carries only the inherited scalar fields.
/// </summary>
public class GroupRoleCommonShortDto : GroupRoleCommonBase
{
}
