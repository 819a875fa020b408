/*
 * Defines a workforce requirement in the same four shapes over WorkForceRequirementCommonBase: an
 * entity with navigation properties, a detailed DTO, a short DTO and a model. The entity links
 * each related object to a key property through a [ForeignKey] name. The detailed DTO mirrors
 * those links one for one with short DTO types.
 */
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.EducationManagement.Interface;

namespace FenlaLin.Domain.Entities.EmployeeManagement;



/// <summary>
/// Carries the same links as QualificationCommon except Institution, User and VerifiedByEmployee.
/// Each [ForeignKey] string must match a key property name on the entity, or the mapping fails when
/// the model is built.
/// </summary>
public class WorkForceRequirementCommon: WorkForceRequirementCommonBase, IMainSubCategoryBaseEntity
    , IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, so only their separate key
    /// names keep the two links distinct.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    
    /// <summary>
    /// Approver, creator and modifier are each recorded as an employee link and an employer link.
    /// All of these links are nullable, so a record can hold neither.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    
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
/// Property names match the entity's navigations exactly, so a navigation added to
/// WorkForceRequirementCommon is missing from this DTO until a matching short DTO property is added
/// here.
/// </summary>
public class WorkForceRequirementCommonDto : WorkForceRequirementCommonBase
{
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
    
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}



/// <summary>
/// Adds nothing to the base, so it carries only the base fields, without related objects.
/// </summary>
public class WorkForceRequirementCommonShortDto : WorkForceRequirementCommonBase
{
    
}


/// <summary>
/// Has a field set identical to WorkForceRequirementCommonShortDto; only the type name differs.
/// </summary>
public class WorkForceRequirementCommonModel : WorkForceRequirementCommonBase
{
    
}
