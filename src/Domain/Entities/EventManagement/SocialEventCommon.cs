/*
 * Binds a social-event record to its related rows and defines the lighter shapes used to move it
 * around. The scalar columns come from SocialEventCommonBase. The entity class adds one navigation
 * per foreign key, and each navigation's attribute names the key property that holds the related
 * id. The DTO keeps the same base columns but replaces each navigation with a short DTO of the
 * related record. The short DTO and the model carry only the inherited base columns.
 */
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Enums;

using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.EventManagement;


/// <summary>
/// Each navigation is typed by an interface, not a concrete entity, so this class depends only on
/// the contracts in the imported Interface namespaces. Implementing IMainSubCategoryBaseEntity lets
/// it be handled with other main/sub-category entities.
/// </summary>
public class SocialEventCommon : SocialEventCommonBase,IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory share the type SubCategoryCore but use separate keys, so one
    /// record can point at two different sub-category rows.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval and audit navigations are annotated nullable, unlike the workflow ones above. Code
    /// reading them must allow for an absent approver, creator or modifier.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Mirrors the entity's navigation names one for one, with each related record as a short DTO, so a
/// mapper can match members by name. Keep this list in step with SocialEventCommon when a
/// navigation is added or renamed.
/// </summary>
public class SocialEventCommonDto : SocialEventCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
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
/// Both add nothing to the base, so they expose only its scalar columns and no related-record data.
/// </summary>
public class SocialEventCommonShortDto : SocialEventCommonBase { }
public class SocialEventCommonModel : SocialEventCommonBase { }
