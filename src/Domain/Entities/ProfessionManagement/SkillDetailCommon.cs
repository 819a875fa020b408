/*
 * Defines the shared field set for a skill detail record and four classes built on it: a persisted
 * entity with navigation properties, a DTO whose navigations are short DTOs, and a short DTO and a
 * model that carry only the base fields. The abstract base holds scalar values and key columns.
 * The entity ties each key to a navigation through a ForeignKey attribute that names the key with
 * nameof. The DTO mirrors those navigation names with short DTO types.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProfessionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProfessionManagement;

/// <summary>Представляет явно-настраиваемый/частный, общий базовый объект полей - Skill-Detail</summary>
public abstract class SkillDetailCommonBase : MainSubCategoryBaseEntity, ISkillDetail
{
    /// <summary>
    /// Constant returned by every skill detail instance; the accessory base overrides the same
    /// member with a different constant.
    /// </summary>
    public override int EntityKey => 30306;

    /// <summary>
    /// Key of a second subcategory link, kept apart from the inherited SubcategoryId and resolved
    /// on the entity to SubcategoryType.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Non-nullable with no Range attribute, so it starts at 0 and validation accepts any int,
    /// negatives included.
    /// </summary>
    public int SkillLevelCode { get; set; }

    public string? Icon { get; set; }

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
    /// Stored as a jsonb column, so every value placed in the dictionary must be serializable to
    /// JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// ExpirationTime and ApprovedOn carry the custom data-type name timestamptz, while Timestamp
    /// has no such attribute.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    /// <summary>
    /// Non-nullable, so a new instance starts in state 0, while the status keys beside it stay null
    /// until assigned.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId are both marked as generated by the database when the row is inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// If never set, this holds DateTime.MinValue, since the property is a non-nullable DateTime
    /// without an initializer.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; } = false;

    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// Creator and modifier are recorded only as employee and employer keys; this type has no
    /// user-based audit keys, unlike the accessory base.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

#region Concreate SkillDetailCommon : SkillDetailCommonBase

/// <inheritdoc cref="SkillDetailCommonBase"/>
public class SkillDetailCommon : SkillDetailCommonBase, IMainSubCategoryBaseEntity
{
    #region Configir... Child(Detail) ? ?

    /// <summary>SubDirectory Type</summary>
    /// <remarks>Multi-Data-Uses-Definition!</remarks>
    /// <example>ForeignKey(nameof(SubcategoryTypeId))</example>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    #endregion

    #region Configir... FK NavigationProperty ? ?

    /// <summary>
    /// Uses the inherited SubcategoryId, so together with SubcategoryType the entity has two
    /// independent links to SubCategoryCore.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent navigations each use their own key, so one record can point to three
    /// different consents.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval is linked to both an employee and an employer, next to the IsApproved flag and
    /// ApprovedOn time kept in the base.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Each audit navigation pairs with the matching key declared in the base, so the key and the
    /// object can be set independently.
    /// </summary>
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
}

#endregion

#region Concreate SkillDetailCommonDto : SkillDetailCommonBase

/// <inheritdoc cref="SkillDetailCommon"/>
public class SkillDetailCommonDto : SkillDetailCommonBase
{
    #region Configir... Child(Detail) ? ? ... - только для этой сущности ...

    /// <summary>
    /// Same name as the entity's SubcategoryType navigation, but holds only a short subcategory
    /// DTO.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    #endregion

    #region Configir... FK NavigationProperty ? ?

    /// <summary>
    /// Each navigation below keeps the entity's name and swaps the related object for its short
    /// DTO; null means that link is absent.
    /// </summary>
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

    /// <summary>
    /// Audit links here are employee and employer only, matching the keys in the base.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}
#endregion

#region Concreate SkillDetailCommonShortDto : SkillDetailCommonBase

/// <inheritdoc cref="SkillDetailCommonDto"/>
public class SkillDetailCommonShortDto : SkillDetailCommonBase
{
}
#endregion

#region Concreate SkillDetailCommonModel : SkillDetailCommonBase

/// <inheritdoc cref="SkillDetailCommonBase"/>
public class SkillDetailCommonModel : SkillDetailCommonBase
{
}
#endregion
