/*
 * Two transfer shapes for group members built on GroupMemberCommonBase. The full one adds a
 * nullable short-DTO summary for each related record beside the inherited fields, and the short
 * one adds nothing. Every added property is nullable with no initializer, so an unfilled relation
 * reads as null rather than as an empty object.
 */
namespace FenlaLin.Domain.Entities.UserManagement;

public class GroupMemberCommonDto : GroupMemberCommonBase
{
    #region ISubCategoryBase <SubCategoryCore>

    /// <summary>
    /// Both subcategory slots use the same short DTO type, so SubcategoryType and SubCategory are
    /// told apart only by property name.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    #endregion ISubCategoryBase <SubCategoryCore>

    #region ..

    public EmployeeCommonShortDto? Employee { get; set; }

    #endregion ..

    #region IPrivacyPolicyAffiliation

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    #endregion IPrivacyPolicyAffiliation

    #region IConsentAffiliation

    /// <summary>
    /// This slot and the next two share ConsentCommonShortDto, so only the property name says which
    /// consent each one holds.
    /// </summary>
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

    #region IUser

    /// <summary>
    /// These audit slots hold user summaries, while the creator and modifier slots below hold
    /// employee and employer summaries.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }

    #endregion IUser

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
/// Declares no members, so it carries only the base fields and none of the nested summaries.
/// </summary>
public class GroupMemberCommonShortDto : GroupMemberCommonBase
{
}
