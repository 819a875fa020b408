/*
 * Describes a specialisation record in three forms, all built on SpecialisationCommonBase.
 * SpecialisationCommon is the persisted form: each navigation property carries a ForeignKey
 * attribute naming the key property that links it to its related record. SpecialisationCommonDto
 * mirrors those navigations with short DTO types of the same names, so related data can travel in
 * summary form. The short DTO and model classes add nothing to the base, so they carry only its
 * own fields and no related records.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.AccreditationManagement;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.EducationManagement;
/// <summary>
/// Each ForeignKey string must match the name of a key property on this entity; renaming either
/// side alone breaks the link between the key and its navigation.
/// </summary>
public class SpecialisationCommon : SpecialisationCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, so only their separate key
    /// names keep the two links apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")] public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")] public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("InstitutionId")]
    public IInstitution? Institution { get; set; }

    [ForeignKey("UserId")]
    public IUser? User { get; set; }

    [ForeignKey("VerifiedByEmployeeId")]
    public IEmployee? VerifiedByEmployee { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent links share one target type and differ only in which key property they
    /// read.
    /// </summary>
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
    /// The approval and audit links below resolve to employee or employer records through six
    /// separate keys.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// Assigning null here changes nothing, because a reference property already starts as null.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; } = null;

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; } = null;
}

/// <summary>
/// Property names match the entity's navigations one for one, but without ForeignKey attributes
/// these properties are not tied to any key.
/// </summary>
public class SpecialisationCommonDto : SpecialisationCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public InstitutionCommonShortDto? Institution { get; set; }

    public UserCommonShortDto? User { get; set; }

    /// <summary>
    /// VerifiedByEmployee has the same type as the approver and audit employees, so only the
    /// property name tells the roles apart.
    /// </summary>
    public EmployeeCommonShortDto? VerifiedByEmployee { get; set; }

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

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; } = null;
}

/// <summary>
/// Adds no members, so it holds only the base fields.
/// </summary>
public class SpecialisationCommonShortDto : SpecialisationCommonBase
{
}

/// <summary>
/// Adds no members, like the short DTO.
/// </summary>
public class SpecialisationCommonModel : SpecialisationCommonBase
{
}
