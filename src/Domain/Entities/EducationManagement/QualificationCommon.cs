/*
 * Defines a qualification record in four shapes built on one abstract base of scalar columns: the
 * persisted entity, a detailed DTO, a short DTO and a model. QualificationCommonBase holds the
 * keys, schedule, messaging, state, approval and audit fields, but no related objects.
 * QualificationCommon adds navigation properties, and each one is tied by its [ForeignKey] string
 * to one of those scalar key properties, so renaming a key property means updating the matching
 * attribute string. QualificationCommonDto replaces every navigation with a short DTO under the
 * same property name. The short DTO and the model add nothing beyond the base fields.
 */
using FenlaLin.Domain.Entities.AccreditationManagement;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EducationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.EducationManagement;

/// <summary>
/// Because every scalar column is declared here, a field added to this class appears at once in the
/// entity, both DTOs and the model.
/// </summary>
public abstract class QualificationCommonBase : MainSubCategoryBaseEntity
    , IQualification
{
    /// <summary>
    /// Set once by an initialiser and exposed only through a getter, so every instance of every
    /// derived class returns the same value and it cannot vary per record.
    /// </summary>
    public override int EntityKey { get; } = 50012;
    
    public long? SubcategoryTypeId { get; set; }
    public Guid? InstitutionId { get; set; }
    public Guid? UserId { get; set; }
    public bool? IsUploaded { get; set; }
    public bool? IsVerified { get; set; }
    public Guid VerifiedByEmployeeId { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// This property is not nullable, so a record that never sets it holds the enum's zero value
    /// rather than null.
    /// </summary>
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Both ends are nullable, and nothing in these classes checks that the end comes after the
    /// start or that these values agree with StartUtc and EndUtc.
    /// </summary>
    [DataType("timestamptz")] public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")] public DateTimeOffset? EndDateTime { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// Stored as a jsonb column, so extra keys can be kept without new columns. The values are
    /// typed as object, so readers must cast each one.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<String, object>? ExtendedData { get; set; }

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are marked as generated by the database on insert, so new records should
    /// leave them unset and read them back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// This property is not nullable, so an unset Timestamp holds DateTime.MinValue rather than
    /// null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// In the persisted form, each navigation is nullable and is paired with a key column by the name
/// in its [ForeignKey] attribute, for example Institution with InstitutionId.
/// </summary>
public class QualificationCommon : QualificationCommonBase, IMainSubCategoryBaseEntity
    , IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryType and SubCategory share the SubCategoryCore type, so they are told apart only
    /// by their separate key names.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    
    /// <summary>
    /// The name SubcategoryId must resolve to a property of the entity, or this mapping cannot be
    /// built.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    
    [ForeignKey("InstitutionId")]
    public IInstitution? Institution { get; set; }
    
    [ForeignKey("UserId")]
    public IUser? User { get; set; }
    
    [ForeignKey("VerifiedByEmployeeId")]
    public IEmployee? VerifiedByEmployee { get; set; }
    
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
/// The outbound shape keeps every base scalar field and swaps each navigation of
/// QualificationCommon, one for one, for a short DTO under the same property name.
/// </summary>
public class QualificationCommonDto : QualificationCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    
    public InstitutionCommonShortDto? Institution { get; set; }
    public UserCommonShortDto? User { get; set; }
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
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}



/// <summary>
/// Carries only the inherited base fields and no related objects.
/// </summary>
public class QualificationCommonShortDto : QualificationCommonBase
{
    
}


/// <summary>
/// Has the same field set as QualificationCommonShortDto; the two differ only in type name.
/// </summary>
public class QualificationCommonModel : QualificationCommonBase
{
    
}
